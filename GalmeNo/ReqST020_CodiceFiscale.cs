/*
 * Builds the ST020 lookup by codiceFiscale as a Crit_CodiceFiscale; unlike the ST021 and ST022
 * requests, it derives from ReqBaseRestrictions.
 */
namespace GalmeNo
{
    internal class ReqST020_CodiceFiscale : ReqBaseRestrictions
    {
        public ReqST020_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }
}
