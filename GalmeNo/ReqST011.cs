/*
 * Provides three request shapes, each built from one search key: idANPR, codiceFiscale or
 * Generalita. Construction fills criteriRicerca only, while credenzialiAccesso and
 * restrizioniAccesso stay null for the caller to set.
 */
namespace GalmeNo
{
    internal class ReqST011_IdANPR : ReqBaseRestrictions
    {
        public ReqST011_IdANPR(string comuneIstat, string idANPR)
        {
            this.criteriRicerca = new Crit_IdANPR(comuneIstat, idANPR);
        }

        public Crit_IdANPR criteriRicerca { get; set; }
    }

    internal class ReqST011_CodiceFiscale : ReqBaseRestrictions
    {
        /// <summary>
        /// Both arguments are copied unchecked into a new Crit_CodiceFiscale.
        /// </summary>
        public ReqST011_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }

    internal class ReqST011_Generalita : ReqBaseRestrictions
    {
        public ReqST011_Generalita(string comuneIstat, Generalita generalita)
        {
            this.criteriRicerca = new Crit_Generalita(comuneIstat, generalita);
        }

        public Crit_Generalita criteriRicerca { get; set; }
    }
}
