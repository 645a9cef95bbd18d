/*
 * Builds the ST021 lookup by codiceFiscale; its criteria match ST020's, but its base class is
 * ReqBaseRestrictionsNone instead.
 */
namespace GalmeNo
{
    internal class ReqST021_CodiceFiscale : ReqBaseRestrictionsNone
    {
        public ReqST021_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }
}
