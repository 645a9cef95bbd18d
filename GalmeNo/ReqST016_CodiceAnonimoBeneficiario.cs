/*
 * Builds the ST016 request that searches by codiceAnonimoBeneficiario; that value and comuneIstat
 * become a Crit_SIUSS_CodiceAnonimoBeneficiario held in criteriRicerca.
 */
namespace GalmeNo
{
    class ReqST016_CodiceAnonimoBeneficiario : ReqBaseRestrictions2
    {
        public ReqST016_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario)
        {
            this.criteriRicerca = new Crit_SIUSS_CodiceAnonimoBeneficiario(comuneIstat, codiceAnonimoBeneficiario);
        }

        public Crit_SIUSS_CodiceAnonimoBeneficiario criteriRicerca { get; set; }

    }
}
