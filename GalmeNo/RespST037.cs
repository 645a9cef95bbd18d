/*
 * Holds a single subject record as init-only strings and adds four accessors that turn its
 * "yyyy-MM-dd" date strings into DateTime values. A failed parse gives DateTime.MinValue rather
 * than throwing. RespST037Inner derives from RespBase and carries one RespST037 in its response
 * property. Other fields, including the flag and partial-date strings, are kept exactly as
 * received.
 */
using System;
using System.Globalization;
using GalmeNo.ANPR;

namespace GalmeNo
{
    /// <summary>
    /// Scheda Soggetto risposta secca
    /// </summary>
    public class RespST037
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
        public string residenzaNumeroCivico { get; init; }
        /// <summary>
        /// This holds a NumeroCivico object alongside the plain residenzaNumeroCivico string.
        /// Nothing here keeps the two consistent. RespST039 has only the string form.
        /// </summary>
        public NumeroCivico residenzaNumeroCivicoDettaglio { get; init; }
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
        /// These partial-date strings have no parse accessor. nascitaDataAsDate accepts only the
        /// full yyyy-MM-dd layout.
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
        /// Shared by the four AsDate methods below. Null, empty or misformatted input returns
        /// DateTime.MinValue instead of throwing.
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
        /// Returns MinValue when codiceFiscaleValidita is absent or not in yyyy-MM-dd form.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate()
        {
            return this.parseDate(this.codiceFiscaleValidita);
        }

        public DateTime nascitaDataAsDate()
        {
            return this.parseDate(this.nascitaData);
        }

        public DateTime residenzaDataDecorrenzaAsDate()
        {
            return this.parseDate(this.residenzaDataDecorrenza);
        }

        /// <summary>
        /// When dataDecesso is empty, this returns MinValue, so callers must compare with MinValue
        /// before treating the result as a real date.
        /// </summary>
        public DateTime dataDecessoAsDate()
        {
            return this.parseDate(this.dataDecesso);
        }
    }

    /// <summary>
    /// This is an internal wrapper that places the record under response next to the members
    /// inherited from RespBase.
    /// </summary>
    internal class RespST037Inner : RespBase
    {
        /// <summary>
        /// It uses set rather than init, so it can be assigned after the wrapper is built.
        /// </summary>
        public RespST037 response { get; set; }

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
