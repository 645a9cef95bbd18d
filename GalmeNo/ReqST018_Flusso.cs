/*
 * Builds the ST018 request around a whole SIUSSPsPsaSina.Resp object passed as flusso, wrapped
 * with comuneIstat in a Crit_SIUSS_FlussoPsPsaSina.
 */
namespace GalmeNo
{
    internal class ReqST018_Flusso : ReqBaseRestrictions2
    {
        public ReqST018_Flusso(string comuneIstat, GalmeNo.SIUSSPsPsaSina.Resp flusso)
        {
            this.criteriRicerca = new Crit_SIUSS_FlussoPsPsaSina(comuneIstat, flusso);
        }

        public Crit_SIUSS_FlussoPsPsaSina criteriRicerca { get; set; }
    }
}
