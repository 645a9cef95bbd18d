/*
 * Builds the ST039 lookup by a Generalita object, mirroring the ST020 and ST037 requests by
 * Generalita.
 */
namespace GalmeNo
{
    internal class ReqST039_Generalita : ReqBaseRestrictions
    {
        public ReqST039_Generalita(string comuneIstat, Generalita generalita)
        {
            this.criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }
}
