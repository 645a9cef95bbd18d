/*
 * Builds the ST039 lookup by idANPR as a Crit_IdANPR, matching the ST037 request by idANPR.
 */
namespace GalmeNo
{
    internal class ReqST039_IdANPR : ReqBaseRestrictions
    {
        public ReqST039_IdANPR(string comuneIstat, string idANPR)
        {
            this.criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }
}
