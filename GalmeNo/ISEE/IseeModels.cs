using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace GalmeNo.ISEE
{
    /// <summary>
    /// Represents a rapporto from the ISEE ws.
    /// </summary>
    public class Rapporto
    {
        /// <summary>
        /// The section related to the rapporto (e.g. C, F, G, H, ...).
        /// </summary>
        public string Sezione { get; set; }
        /// <summary>
        /// The main type of the rapporto as per the ws doc. I.e. R or P.
        /// </summary>
        public string TipoRapporto { get; set; }
        /// <summary>
        /// The rapporto's identificatorio (i.e. the iban or an id).
        /// </summary>
        public string Identificativo { get; set; }
        public string CodiceFiscaleOperatore { get; set; }
        public string DescrizioneOperatoreFinanziario { get; set; }
        /// <summary>
        /// Amounts are kept as text so the response deserializes even when a value is missing or
        /// not a whole number; use the AsNumber helpers for arithmetic.
        /// </summary>
        public string Saldo3112 { get; set; }
        public string ConsistenzaMedia { get; set; }
        public string Valore { get; set; }
        /// <summary>
        /// Kept as text; DataInizioAsDate returns DateTime.MinValue when this is absent or not in
        /// "yyyy-MM-dd" form.
        /// </summary>
        public string DataInizio { get; set; }
        public string DataFine { get; set; }
        #region "helpers"
        /// <summary>
        /// Dates must match "yyyy-MM-dd" exactly under the invariant culture; a null, empty or
        /// differently shaped value (e.g. "2021-3-5" or one with a time part) yields
        /// DateTime.MinValue instead of throwing.
        /// </summary>
        private DateTime parseDate(string date)
        {
            bool parsed = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result);
            if (!parsed)
            {
                result = DateTime.MinValue;
            }
            return result;
        }
        /// <summary>
        /// Parses with the current culture and allows no decimals or thousands separators, so
        /// "1234,56" or "1.234" both fall back to 0, as do null, empty and values beyond int range.
        /// </summary>
        private int parseInt(string num)
        {
            bool parsed = int.TryParse(num, out int result);
            if (!parsed)
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// A result of 0 can mean either a real zero balance or unreadable text; callers that need
        /// to tell them apart must check the raw string.
        /// </summary>
        public int Saldo3112AsNumber()
        {
            return parseInt(Saldo3112);
        }
        public int ConsistenzaMediaAsNumber()
        {
            return parseInt(ConsistenzaMedia);
        }
        public int ValoreAsNumber()
        {
            return parseInt(Valore);
        }
        public DateTime DataInizioAsDate()
        {
            return parseDate(DataInizio);
        }
        public DateTime DataFineAsDate()
        {
            return parseDate(DataFine);
        }
        #endregion
    }
    /// <summary>
    /// Represents the OmissioneDifformita object in the ISEE response.
    /// </summary>
    public class OmissioneDifformita
    {
        /// <summary>
        /// Zero or more "rapporto"s.
        /// </summary>
        public Rapporto[] Rapporto { get; set; }
        public string RedditoAETipoModelloAE { get; set; }
        public string RedditoAERedditoComplessivoIRPEFAE { get; set; }
        public string RedditoAERedditoLavoroDipendenteAE { get; set; }
        public string RedditoAERedditoPensioneAE { get; set; }
        public string RedditoAERedditoAgrarioAE { get; set; }
        public string RedditoAERedditiImpostaSostitutivaAE { get; set; }
        /// <summary>
        /// "Esclusione" or "Difformità".
        /// 
        /// If "Esclusione", the person doesn't have a validated ISEE. 
        /// Client side, the person should be asked if he wants to specify
        /// a discordanza.
        /// </summary>
        public string TipoOmissioneDifformita { get; set; }
        /// <summary>
        /// The requester's codice fiscale.
        /// </summary>
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// Kept as text in "yyyy-MM-dd" form; use DataControlloAEAsDate, which returns
        /// DateTime.MinValue when it cannot be parsed.
        /// </summary>
        public string DataControlloAE { get; set; }
        #region "helper"
        /// <summary>
        /// Same rule as the parser on Rapporto: exact "yyyy-MM-dd", invariant culture,
        /// DateTime.MinValue on any failure.
        /// </summary>
        private DateTime parseDate(string date)
        {
            bool parsed = DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime result);
            if (!parsed)
            {
                result = DateTime.MinValue;
            }
            return result;
        }
        public DateTime DataControlloAEAsDate()
        {
            return parseDate(DataControlloAE);
        }
        #endregion
    }
    /// <summary>
    /// A discordanza the user reports against the checked data, keyed by the user's codice fiscale.
    /// </summary>
    public class DiscordanzeContestazione
    {
        /// <summary>
        /// The user's codice fiscale.
        /// </summary>
        public string CFDiscordanza { get; set; }
        /// <summary>
        /// The type of the discordanza.
        /// The two most common values are "VALOREBENI" and "ALTRO".
        /// </summary>
        public string TipologiaDiscordanza { get; set; }
        /// <summary>
        /// The type of "VALOREBENI" in "TipologiaDiscordanza".
        /// The three most common values are "RAPPORTORIS._DENARO", 
        /// "TITOLOCAPIT." and "FABBRPERS._PROPRIETA'/DETENIONE".
        /// </summary>
        public string SpecificaDiscordanza { get; set; }
    }
}
