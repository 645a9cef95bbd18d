/*
 * Has the same shape as the ST013 DSU request but searches by protocolloMittente: it builds a
 * Crit_ISEE_ProtMittente and nests it with comuneIstat inside a Crit_ISEE_Attestazione stored in
 * criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST013_ProtMittente : ReqBaseRestrictions2
    {
        public ReqST013_ProtMittente(string comuneIstat, string protocolloMittente, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.criteriRicerca = new Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_ProtMittente(protocolloMittente, codiceFiscaleBeneficiario, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }

    }
}
