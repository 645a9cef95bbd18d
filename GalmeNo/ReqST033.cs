/*
 * Builds the ST033 request from the ST032 fields plus codiceMeccanografico and codiceFiscaleIts,
 * all passed with comuneIstat into a Crit_ANIST_TitoloIstituto.
 */
namespace GalmeNo
{
    internal class ReqST033 : ReqBaseRestrictionsNone
    {
        public ReqST033(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts)
        {
            this.criteriRicerca = new Crit_ANIST_TitoloIstituto(comuneIstat, codiceFiscale, idANPR, codiceMeccanografico, codiceFiscaleIts);
        }

        public Crit_ANIST_TitoloIstituto criteriRicerca { get; set; }
    }
}
