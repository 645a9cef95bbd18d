/*
 * Builds the ST019 request around a SIUSSSinba.Resp object passed as flusso, wrapped with
 * comuneIstat in a Crit_SIUSS_FlussoSinba.
 */
namespace GalmeNo
{
    internal class ReqST019_Flusso : ReqBaseRestrictions2
    {
        public ReqST019_Flusso(string comuneIstat, GalmeNo.SIUSSSinba.Resp flusso)
        {
            this.criteriRicerca = new Crit_SIUSS_FlussoSinba(comuneIstat, flusso);
        }

        public Crit_SIUSS_FlussoSinba criteriRicerca { get; set; }
    }
}
