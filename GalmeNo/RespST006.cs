/*
 * Holds one person's record together with relationship and household fields, including a soggetto
 * array of RespSoggetto items. Five date strings have AsDate helpers, and all of them use the
 * private parseDate method, which returns DateTime.MinValue for anything that is not exactly
 * yyyy-MM-dd.
 */
using System;
using System.Text.Json.Serialization;
using System.Globalization;

namespace GalmeNo
{
    public class RespST006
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

        public string dataDecesso { get; init; }

        public string idANPR { get; init; }

        public string idSchedaSoggetto { get; init; }

        public string idOperazioneANPR { get; init; }

        public string annoEspatrio { get; init; }

        public string codiceFiscaleValiditaFlag { get; init; }

        public string codiceFiscaleValiditaFlagDescrizione { get; init; }

        public string senzaNomeFlag { get; init; }

        public string senzaCognomeFlag { get; init; }

        public string nascitaDataSenzaGiorno { get; init; }

        public string nascitaDataSenzaGiornoMese { get; init; }

        public string nascitaComuneItalianoLocalita { get; init; }

        public string nascitaComuneItalianoCodiceIstat { get; init; }

        public string nascitaStatoEsteroCodiceIstat { get; init; }

        public string idSchedaSoggettoComune { get; init; }

        public string idSchedaSoggettoComuneIstat { get; init; }

        /// <summary>
        /// The relationship codes and their descriptions are separate raw strings, and nothing here
        /// checks that a code matches its description.
        /// </summary>
        public string tipoLegameSoggetto { get; init; }

        public string tipoLegameSoggettoDescr { get; init; }

        /// <summary>
        /// This date and dataDecorrenzaLegameSoggetto are converted by their own AsDate helpers at
        /// the bottom of the class.
        /// </summary>
        public string dataDecorrenzaFamigliaConvivenzaSoggetto { get; init; }

        public string codiceLegameSoggetto { get; init; }

        public string codiceLegameSoggettoDescr { get; init; }

        /// <summary>
        /// This value is kept as a string with no numeric parsing, so sorting by it is textual; for
        /// example "10" sorts before "9".
        /// </summary>
        public string progressivoComponenteSoggetto { get; init; }

        public string dataDecorrenzaLegameSoggetto { get; init; }

        /// <summary>
        /// The array is null unless set during initialization, and this class never checks its
        /// length or contents. Init-only protects only the reference, so the array's elements can
        /// still be replaced.
        /// </summary>
        public RespSoggetto[] soggetto { get; init; }


        /// <summary>
        /// Accepts exactly yyyy-MM-dd with invariant digits. "1999-02-28" parses to a local
        /// midnight, while "1999-02-30" is not a real date and, like null, returns MinValue.
        /// </summary>
        DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
            {
                dt = DateTime.MinValue;
            }
            return dt;

        }

        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(dataDecesso);
        /// <summary>
        /// These two helpers behave like the others, so a MinValue result stands for an absent or
        /// badly formatted value.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate() => parseDate(dataDecorrenzaFamigliaConvivenzaSoggetto);
        public DateTime dataDecorrenzaLegameSoggettoAsDate() => parseDate(dataDecorrenzaLegameSoggetto);
    }
}
