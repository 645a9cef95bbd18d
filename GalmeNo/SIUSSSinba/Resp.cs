/*
 * Holds a data flow's identifying strings and its SINBA record array, only stored, with no
 * conversion or checks.
 */
namespace GalmeNo.SIUSSSinba
{
    public class Resp
    {
        public string IdentificazioneFlussoEnteCodice { get; set; }
        public string IdentificazioneFlussoEnteDenominazione { get; set; }
        public string IdentificazioneFlussoEnteIndirizzo { get; set; }
        public string IdentificazioneFlussoEnteCFOperatore { get; set; }
        public string IdentificazioneFlussoNome { get; set; }

        public SINBA[] SINBA { get; set; }
    }
}
