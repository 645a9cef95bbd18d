/*
 * Builds the ST022 request with the same Crit_CodiceFiscale criteria and ReqBaseRestrictionsNone
 * base as ST021; only the class type differs.
 */
namespace GalmeNo
{
    internal class ReqST022_CodiceFiscale : ReqBaseRestrictionsNone
    {
        public ReqST022_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }
}
