/*
 * Builds the ST037 lookup by codiceFiscale as a Crit_CodiceFiscale, on the ReqBaseRestrictions
 * base it shares with ST020 and ST039.
 */
namespace GalmeNo
{
    internal class ReqST037_CodiceFiscale : ReqBaseRestrictions
    {
        public ReqST037_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }
}
