/*
 * Builds the ST025 search by denominazione within a provincia, both passed with comuneIstat into a
 * Crit_UC_Denominazione stored in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST025_Denominazione : ReqBaseRestrictionsNone
    {
        public ReqST025_Denominazione(string comuneIstat, string denominazione, string provincia)
        {
            this.criteriRicerca = new Crit_UC_Denominazione(comuneIstat, denominazione, provincia);
        }

        public Crit_UC_Denominazione criteriRicerca { get; set; }
    }
}
