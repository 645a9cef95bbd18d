/*
 * Builds the ST020 lookup by a Generalita object, wrapped with comuneIstat in a Crit_Generalita
 * held in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST020_Generalita : ReqBaseRestrictions
    {
        public ReqST020_Generalita(string comuneIstat, Generalita generalita)
        {
            this.criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }
}
