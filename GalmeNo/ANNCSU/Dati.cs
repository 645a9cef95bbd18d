/*
 * Holds a street-number record as raw strings and converts its four date fields to DateTime on
 * request. Each public AsDate method passes one field to one of two private parsers. Neither
 * parser throws: any text that misses the exact format, including null or empty, comes back as
 * DateTime.MinValue, which callers must test for.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo.ANNCSU
{
    public class Dati
    {
        public string progressivoCivico { get; init; }       
        public string codiceCivicoComunale { get; init; }      
        public string numeroCivico { get; init; }       
        public string esponente { get; init; }        
        public string specificita { get; init; }        
        public string metrico { get; init; }        
        public string sezioneCensimento { get; init; }        
        public string dataInizio { get; init; }        
        public string dataFine { get; init; }        
        public string progressivoNazionale { get; init; }        
        public string codiceCatastale { get; init; }        
        public string coordinataX { get; init; }        
        public string coordinataY { get; init; }        
        public string coordinataZ { get; init; }      
        public string metodoRilevazione { get; init; }        
        public string dataInizioValiditaAmministrativa { get; init; }
        public string dataFineValiditaAmministrativa { get; init; }
        public string isolato { get; init; }
        #region helpers
        /// <summary>
        /// Accepts only the full timestamp form, in invariant culture. "2021-03-05 08:30:00" gives
        /// that moment with Kind Local, while "2021-03-05" without a time fails and yields
        /// MinValue.
        /// </summary>
        private DateTime parseDate(string date)
        {
            bool parsed = DateTime.TryParseExact(date, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result);
            if (!parsed)
            {
                result = DateTime.MinValue;
            }
            return result;
        }
        /// <summary>
        /// Expects day/month/year with slashes, so "05/03/2021" is 5 March 2021; a hyphenated or
        /// timestamp string yields MinValue.
        /// </summary>
        private DateTime parseDateIT(string date)
        {
            bool parsed = DateTime.TryParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result);
            if (!parsed)
            {
                result = DateTime.MinValue;
            }
            return result;
        }
        public DateTime DataInizioAsDate()
        {
            return parseDate(dataInizio);
        }
        public DateTime DataFineAsDate()
        {
            return parseDate(dataFine);
        }
        /// <summary>
        /// The administrative validity dates use the day/month/year parser, unlike dataInizio and
        /// dataFine, so each pair of fields must keep its own text format.
        /// </summary>
        public DateTime DataInizioValiditaAmministrativaAsDate()
        {
            return parseDateIT(this.dataInizioValiditaAmministrativa);
        }
        public DateTime DataFineValiditaAmministrativaAsDate()
        {
            return parseDateIT(this.dataFineValiditaAmministrativa);
        }        
        #endregion
    }
}
