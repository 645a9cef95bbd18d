/*
 * Request classes for three lookup keys: idANPR, codiceFiscale and Generalita. The constructors
 * create the matching criteria object, and the inherited access data must still be filled in by
 * the caller.
 */
namespace GalmeNo
{
    internal class ReqST006_IdANPR : ReqBaseRestrictions
    {
        public ReqST006_IdANPR(string comuneIstat, string idANPR)
        {
            this.criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    internal class ReqST006_CodiceFiscale : ReqBaseRestrictions
    {
        /// <summary>
        /// The comuneIstat and codiceFiscale are copied into a fresh Crit_CodiceFiscale with no
        /// validation.
        /// </summary>
        public ReqST006_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    internal class ReqST006_Generalita : ReqBaseRestrictions
    {
        public ReqST006_Generalita(string comuneIstat, Generalita generalita)
        {
            this.criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }
}
