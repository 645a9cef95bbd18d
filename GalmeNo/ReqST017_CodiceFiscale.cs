/*
 * Builds the ST017 request by codiceFiscale and anno, both passed with comuneIstat into the
 * Crit_SIUSS_CodiceFiscaleAnno stored in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST017_CodiceFiscale : ReqBaseRestrictions2
    {
        public ReqST017_CodiceFiscale(string comuneIstat, string codiceFiscale, string anno)
        {
            this.criteriRicerca = new Crit_SIUSS_CodiceFiscaleAnno(comuneIstat, codiceFiscale, anno);
        }

        public Crit_SIUSS_CodiceFiscaleAnno criteriRicerca { get; set; }

    }
}
