/*
 * Holds a subject record looked up by one key, stored as init-only strings, with four accessors
 * that parse its "yyyy-MM-dd" date strings into DateTime. A failed parse yields DateTime.MinValue
 * instead of an exception. RespST039Inner derives from RespBase and carries one RespST039 in
 * response. The field set matches RespST037 except that this class adds rispostaANPR and lacks the
 * NumeroCivico detail object.
 */
using System;
using System.Globalization;
using GalmeNo.ANPR;

namespace GalmeNo
{
    /// <summary>
    /// Ricerca scheda soggetto per Codice Fiscale risposta secca
    /// </summary>
    public class RespST039
    {
        public string codiceFiscale { get; init; }
        public string codiceFiscaleValidita { get; init; }
        public string cognome { get; init; }
        public string nome { get; init; }
        public string sesso { get; init; }
        public string soggettoAIRE { get; init; }
        public string nascitaData { get; init; }
        public string nascitaComuneItaliano { get; init; }
        public string nascitaComuneEstero { get; init; }
        public string nascitaProvinciaItaliana { get; init; }
        public string nascitaProvinciaEstera { get; init; }
        public string nascitaStatoEstero { get; init; }
        public string nascitaLuogoEccezionale { get; init; }
        public string residenzaDataDecorrenza { get; init; }
        public string residenzaTipoIndirizzo { get; init; }
        public string residenzaComuneItaliano { get; init; }
        public string residenzaProvinciaItaliana { get; init; }
        public string residenzaProvinciaEstera { get; init; }
        public string residenzaComuneEstero { get; init; }
        public string residenzaStatoEstero { get; init; }
        public string residenzaStatoEsteroCodiceIstat { get; init; }
        public string residenzaToponimo { get; init; }
        /// <summary>
        /// Only the plain string form of the house number exists here, with no structured detail
        /// object.
        /// </summary>
        public string residenzaNumeroCivico { get; init; }
        public string residenzaConsolato { get; init; }
        public string residenzaConsolatoCodice { get; init; }
        public string residenzaCAPItaliano { get; init; }
        public string residenzaCAPEstero { get; init; }
        public string residenzaFrazioneItaliana { get; init; }
        public string dataDecesso { get; init; }
        public string idANPR { get; init; }
        public string idSchedaSoggetto { get; init; }
        public string idOperazioneANPR { get; init; }
        public string annoEspatrio { get; init; }
        public string codiceFiscaleValiditaFlag { get; init; }
        public string codiceFiscaleValiditaFlagDescrizione { get; init; }
        public string senzaNomeFlag { get; init; }
        public string senzaCognomeFlag { get; init; }
        /// <summary>
        /// Partial-date fields stay as strings; no accessor parses them.
        /// </summary>
        public string nascitaDataSenzaGiorno { get; init; }
        public string nascitaDataSenzaGiornoMese { get; init; }
        public string nascitaComuneItalianoLocalita { get; init; }
        public string nascitaComuneItalianoCodiceIstat { get; init; }
        public string nascitaStatoEsteroCodiceIstat { get; init; }
        public string residenzaComuneItalianoCodiceIstat { get; init; }
        public string residenzaPresso { get; init; }
        public string residenzaTipoIndirizzoDescrizione { get; init; }
        public string residenzaLocalitaItaliana { get; init; }
        public string idSchedaSoggettoComune { get; init; }
        public string idSchedaSoggettoComuneIstat { get; init; }
        /// <summary>
        /// Kept as a raw string; no member here reads or parses it.
        /// </summary>
        public string rispostaANPR { get; init; }

        /// <summary>
        /// Used by the four AsDate methods below. Null, empty, space-padded or differently laid out
        /// text returns DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// MinValue means codiceFiscaleValidita was missing or malformed.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return this.parseDate(this.codiceFiscaleValidita);
        }

        /// <summary>
        /// Needs a full yyyy-MM-dd value. Text matching nascitaDataSenzaGiorno or
        /// nascitaDataSenzaGiornoMese in another layout would give MinValue.
        /// </summary>
        public DateTime nascitaDataAsDate()
        {
            return this.parseDate(this.nascitaData);
        }

        public DateTime residenzaDataDecorrenzaAsDate()
        {
            return this.parseDate(this.residenzaDataDecorrenza);
        }

        /// <summary>
        /// An empty dataDecesso returns MinValue, which callers must not read as a real date.
        /// </summary>
        public DateTime dataDecessoAsDate()
        {
            return this.parseDate(this.dataDecesso);
        }
    }

    /// <summary>
    /// This is an internal wrapper pairing RespBase's members with the record in response.
    /// </summary>
    internal class RespST039Inner : RespBase
    {
        public RespST039 response { get; set; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }
}
