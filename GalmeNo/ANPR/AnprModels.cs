/*
 * Init-only data shapes with no behavior: a street number, its internal subdivision, and a pairing
 * of codice fiscale with an ANPR id and operation id. A NumeroCivico holds one nested
 * CivicoInterno, and the pairing class stands alone.
 */
using System.Text.Json.Serialization;

namespace GalmeNo.ANPR
{
    public class NumeroCivico
    {
        public string codiceCivico { get; init; }        
        public string civicoFonte { get; init; }
        public string numero { get; init; }
        public string metrico { get; init; }
        public string progSNC { get; init; }
        public string lettera { get; init; }
        public string esponente1 { get; init; }
        public string colore { get; init; }
        public string coloreDescrizione { get; init; }
        /// <summary>
        /// This is a reference type that is not initialized here, so it stays null unless supplied
        /// at creation. Check it before reading its members.
        /// </summary>
        public CivicoInterno civicoInterno { get; init; }
    }
    public class CivicoInterno
    {
        public string corte { get; init; }
        public string scala { get; init; }
        public string interno1 { get; init; }
        public string espInterno1 { get; init; }
        public string interno2 { get; init; }
        public string espInterno2 { get; init; }
        public string scalaEsterna { get; init; }
        public string secondario { get; init; }
        public string piano { get; init; }
        public string nui { get; init; }
        public string isolato { get; init; }
    }
    public class CodiceFiscaleIdANPR
    {
        public string codiceFiscale { get; init; }
        public string idANPR { get; init; }
        public string idOperazioneANPR { get; init; }
    }
}
