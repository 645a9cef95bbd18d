/*
 * Pairs a comuneIstat with a Generalita object, stored by reference. It serves as criteriRicerca
 * in the ReqST..._Generalita requests.
 */
namespace GalmeNo
{
    internal class Crit_Generalita
    {
        public Crit_Generalita(string comuneIstat, Generalita generalita)
        {
            this.comuneIstat = comuneIstat;
            this.generalita = generalita;
        }

        public string comuneIstat { get; set; }
        public Generalita generalita { get; set; }
    }
}
