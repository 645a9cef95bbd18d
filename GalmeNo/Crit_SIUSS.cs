/*
 * Criteria objects that each pair a comuneIstat with one search key: a codiceFiscaleBeneficiario,
 * a protocolloDSU in one of two forms, a codiceAnonimoBeneficiario, a codiceFiscale with an anno,
 * or a whole flusso payload. The Ante2015 form splits the key into anno and numero inside a nested
 * ProtocolloDSUAnte2015, while the Dal2015 form keeps a single string. The two flusso classes
 * carry a SIUSSSinba.Resp or a SIUSSPsPsaSina.Resp object by reference instead of strings.
 */
namespace GalmeNo
{
    public class Crit_SIUSS_CodiceFiscaleBeneficiario
    {
        public Crit_SIUSS_CodiceFiscaleBeneficiario(string comuneIstat, string codiceFiscaleBeneficiario)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
        }
        
        public string codiceFiscaleBeneficiario { get; set; }
        public string comuneIstat { get; set; }
    }

    public class Crit_SIUSS_ProtDSUDal2015
    {
        public Crit_SIUSS_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015)
        {
            this.comuneIstat = comuneIstat;
            this.protocolloDSUDal2015 = protocolloDSUDal2015;
        }
        
        public string protocolloDSUDal2015 { get; set; }
        public string comuneIstat { get; set; }
    }

    public class Crit_SIUSS_ProtDSUAnte2015
    {
        /// <summary>
        /// Builds the nested ProtocolloDSUAnte2015 itself from anno and numero, so callers pass two
        /// strings rather than the object.
        /// </summary>
        public Crit_SIUSS_ProtDSUAnte2015(string comuneIstat, string anno, string numero)
        {
            this.protocolloDSUAnte2015 = new ProtocolloDSUAnte2015(anno, numero);
            this.comuneIstat = comuneIstat;
        }

        public ProtocolloDSUAnte2015 protocolloDSUAnte2015 { get; set; }
        public string comuneIstat { get; set; }
    }

    public class Crit_SIUSS_CodiceAnonimoBeneficiario
    {
        public Crit_SIUSS_CodiceAnonimoBeneficiario(string comuneIstat, string codiceAnonimoBeneficiario)
        {
            this.comuneIstat = comuneIstat;
            this.codiceAnonimoBeneficiario = codiceAnonimoBeneficiario;
        }

        public string codiceAnonimoBeneficiario { get; set; }
        public string comuneIstat { get; set; }
    }

    /// <summary>
    /// anno is a string, not a number, so no range or format check is applied to it.
    /// </summary>
    public class Crit_SIUSS_CodiceFiscaleAnno
    {
        public Crit_SIUSS_CodiceFiscaleAnno(string comuneIstat, string codiceFiscale, string anno)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.anno = anno;
        }

        public string codiceFiscale { get; set; }
        public string anno { get; set; }
        public string comuneIstat { get; set; }
    }

    public class Crit_SIUSS_FlussoSinba
    {
        /// <summary>
        /// The flusso object is stored by reference, so changes the caller makes to it afterwards
        /// show up here.
        /// </summary>
        public Crit_SIUSS_FlussoSinba(string comuneIstat, SIUSSSinba.Resp flusso)
        {
            this.comuneIstat = comuneIstat;
            this.flusso = flusso;
        }
        
        public SIUSSSinba.Resp flusso { get; set; }
        public string comuneIstat { get; set; }
    }

    public class Crit_SIUSS_FlussoPsPsaSina
    {
        public Crit_SIUSS_FlussoPsPsaSina(string comuneIstat, SIUSSPsPsaSina.Resp flusso)
        {
            this.comuneIstat = comuneIstat;
            this.flusso = flusso;
        }

        public SIUSSPsPsaSina.Resp flusso { get; set; }
        public string comuneIstat { get; set; }
    }
}
