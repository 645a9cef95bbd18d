/*
 * Builds the ST013 request from a DSU protocol: protocolloDSU and the beneficiary and prestazione
 * fields form a Crit_ISEE_ProtDSU, which is nested with comuneIstat inside the
 * Crit_ISEE_Attestazione held in criteriRicerca.
 */
namespace GalmeNo
{
    class ReqST013_ProtDSU : ReqBaseRestrictions2
    {
        public ReqST013_ProtDSU(string comuneIstat, string protocolloDSU, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.criteriRicerca = new Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_ProtDSU(protocolloDSU, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }
    }
}
