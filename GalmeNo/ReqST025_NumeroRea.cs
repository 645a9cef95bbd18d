/*
 * Builds the ST025 search by numeroRea and provincia, stored as a Crit_UC_NumeroRea; the ST026
 * numeroRea request builds identical criteria.
 */
namespace GalmeNo
{
    internal class ReqST025_NumeroRea : ReqBaseRestrictionsNone
    {
        public ReqST025_NumeroRea(string comuneIstat, string numeroRea, string provincia)
        {
            this.criteriRicerca = new Crit_UC_NumeroRea(comuneIstat, numeroRea, provincia);
        }

        public Crit_UC_NumeroRea criteriRicerca { get; set; }
    }
}
