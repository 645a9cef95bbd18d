/*
 * Pairs a comuneIstat with an idANPR. It is the criteriRicerca of every ReqST..._IdANPR request.
 */
namespace GalmeNo
{
    internal class Crit_IdANPR
    {
        public Crit_IdANPR(string comuneIstat, string idANPR)
        {
            this.comuneIstat = comuneIstat;
            this.idANPR = idANPR;
        }

        public string comuneIstat { get; set; }
        public string idANPR { get; set; }
    }
}
