/*
 * Builds an ST029 request keyed by idRichiesta instead of by codici fiscali, wrapped with
 * comuneIstat in a Crit_IdRichiesta.
 */
namespace GalmeNo
{
    internal class ReqST029_IdRichiestaMassivo : ReqBaseRestrictionsNone
    {
        public ReqST029_IdRichiestaMassivo(string comuneIstat, string idRichiesta)
        {
            this.criteriRicerca = new Crit_IdRichiesta(comuneIstat, idRichiesta);
        }

        public Crit_IdRichiesta criteriRicerca { get; set; }
    }
}
