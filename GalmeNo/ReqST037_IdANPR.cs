/*
 * Builds the ST037 lookup by idANPR, stored with comuneIstat as a Crit_IdANPR in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST037_IdANPR : ReqBaseRestrictions
    {
        public ReqST037_IdANPR(string comuneIstat, string idANPR)
        {
            this.criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }
}
