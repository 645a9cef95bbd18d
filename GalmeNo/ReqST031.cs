/*
 * Builds the ST031 request: like ST030 it takes codiceFiscale, idANPR and annoCorso, and it adds
 * codiceMeccanografico and codiceFiscaleIts, all forming a Crit_ANIST_FrequenzaIstituto.
 */
namespace GalmeNo
{
    internal class ReqST031 : ReqBaseRestrictionsNone
    {
        public ReqST031(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso)
        {
            this.criteriRicerca = new Crit_ANIST_FrequenzaIstituto(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts, annoCorso);
        }

        public Crit_ANIST_FrequenzaIstituto criteriRicerca { get; set; }
    }
}
