/*
 * Builds the ST030 request by codiceFiscale, idANPR and annoCorso, all passed with comuneIstat
 * into a Crit_ANIST_Frequenza held in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST030 : ReqBaseRestrictionsNone
    {
        public ReqST030(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso)
        {
            this.criteriRicerca = new Crit_ANIST_Frequenza(comuneIstat, codiceFiscale, idANPR, annoCorso);
        }

        public Crit_ANIST_Frequenza criteriRicerca { get; set; }
    }
}
