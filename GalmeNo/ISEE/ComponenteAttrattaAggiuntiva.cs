/*
 * Holds one additional component's identity and reference fields as text, and turns its stored
 * value into a number on request, with unreadable text giving 0.
 */
using System;
using System.Globalization;

namespace GalmeNo.ISEE
{
    public class ComponenteAttrattaAggiuntiva 
    {
        public String Cognome { get; set; }
        public String Nome { get; set; }
        public String CodiceFiscale { get; set; }
        public String ProtocolloDSURiferimento { get; set; }
        public String ValoreComponenteAggiuntiva { get; set; }
        public String ProtocolloDSUComponenteAggiuntiva { get; set; }
        public String ProtocolloMittenteComponenteAggiuntiva { get; set; }
        /// <summary>
        /// Parses with invariant culture, so "1,500.75" gives 1500.75; null, empty or malformed
        /// text gives 0.
        /// </summary>
        private Double parseDouble(String num)
        {
            Double result;
            if (!Double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                result = 0;
            }
            return result;
        }
        public Double ValoreComponenteAggiuntivaAsNumber()
        {
            return parseDouble(this.ValoreComponenteAggiuntiva);
        }
    }
}
