/*
 * Builds the ST025 search by codiceFiscale, using Crit_UC_CodiceFiscale criteria rather than the
 * plain Crit_CodiceFiscale used by ST020 to ST022.
 */
namespace GalmeNo
{
    internal class ReqST025_CodiceFiscale : ReqBaseRestrictionsNone
    {
        public ReqST025_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_UC_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_UC_CodiceFiscale criteriRicerca { get; set; }
    }
}
