/*
 * Builds the ST037 lookup by a Generalita object, wrapped with comuneIstat in a Crit_Generalita
 * held in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST037_Generalita : ReqBaseRestrictions
    {
        public ReqST037_Generalita(string comuneIstat, Generalita generalita)
        {
            this.criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }
}
