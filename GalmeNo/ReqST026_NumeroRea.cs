/*
 * Builds the ST026 search by numeroRea and provincia; its criteria and base class match those of
 * the ST025 numeroRea request.
 */
namespace GalmeNo
{
    internal class ReqST026_NumeroRea : ReqBaseRestrictionsNone
    {
        public ReqST026_NumeroRea(string comuneIstat, string numeroRea, string provincia)
        {
            this.criteriRicerca = new Crit_UC_NumeroRea(comuneIstat, numeroRea, provincia);
        }

        public Crit_UC_NumeroRea criteriRicerca { get; set; }
    }
}
