/*
 * Builds the ST014 request by codiceFiscale and dataValidita: these and the prestazione fields
 * form a Crit_ISEE_CodiceFiscale, which is wrapped with comuneIstat and tipoIndicatore in the
 * Crit_ISEE_Indicatore kept in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST014_CodiceFiscale : ReqBaseRestrictions2
    {
        public ReqST014_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore)
        {
            this.criteriRicerca = new Crit_ISEE_Indicatore(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), tipoIndicatore);
        }

        public Crit_ISEE_Indicatore criteriRicerca { get; set; }
    }
}
