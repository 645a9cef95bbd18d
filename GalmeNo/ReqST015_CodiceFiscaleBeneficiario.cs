/*
 * Builds the ST015 search by beneficiary: comuneIstat and codiceFiscaleBeneficiario go straight
 * into a Crit_SIUSS_CodiceFiscaleBeneficiario stored in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST015_CodiceFiscaleBeneficiario : ReqBaseRestrictions2
    {
        public ReqST015_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario)
        {
            this.criteriRicerca = new Crit_SIUSS_CodiceFiscaleBeneficiario(comuneIstat, codiceFiscaleBeneficiario);
        }

        public Crit_SIUSS_CodiceFiscaleBeneficiario criteriRicerca { get; set; }
    }
}
