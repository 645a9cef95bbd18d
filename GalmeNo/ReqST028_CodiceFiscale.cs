/*
 * Builds the ST028 request exactly as ST014 does: codiceFiscale, dataValidita and the prestazione
 * fields form a Crit_ISEE_CodiceFiscale, which is wrapped with comuneIstat and tipoIndicatore in a
 * Crit_ISEE_Indicatore.
 */
namespace GalmeNo
{
    internal class ReqST028_CodiceFiscale : ReqBaseRestrictions2
    {
        public ReqST028_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione, string tipoIndicatore)
        {
            this.criteriRicerca = new Crit_ISEE_Indicatore(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione), tipoIndicatore);
        }

        public Crit_ISEE_Indicatore criteriRicerca { get; set; }
    }
}
