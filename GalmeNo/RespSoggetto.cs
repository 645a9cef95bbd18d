/*
 * Holds one subject record as raw strings: the identity and birth fields also seen in the ST001
 * and ST002 records, plus the legame fields (tipoLegameSoggetto, codiceLegameSoggetto, their
 * descriptions, progressivoComponenteSoggetto and two decorrenza dates). Four date fields have
 * AsDate methods built on one private yyyy-MM-dd parser. Every property is init-only, so a record
 * is fixed once created.
 */
using System;
using System.Globalization;

namespace GalmeNo
{
    public class RespSoggetto
    {
        public string codiceFiscale { get; init; }

        public string codiceFiscaleValidita { get; init; }

        public string codiceFiscaleValiditaFlag { get; init; }

        public string codiceFiscaleValiditaFlagDescrizione { get; init; }

        public string cognome { get; init; }

        public string nome { get; init; }

        public string sesso { get; init; }

        public string senzaNomeFlag { get; init; }

        public string senzaCognomeFlag { get; init; }

        public string soggettoAIRE { get; init; }

        public string nascitaData { get; init; }

        public string nascitaDataSenzaGiorno { get; init; }

        public string nascitaDataSenzaGiornoMese { get; init; }

        public string nascitaComuneItaliano { get; init; }

        public string nascitaComuneItalianoLocalita { get; init; }

        public string nascitaComuneItalianoCodiceIstat { get; init; }

        public string nascitaComuneEstero { get; init; }

        public string nascitaProvinciaItaliana { get; init; }

        public string nascitaProvinciaEstera { get; init; }

        public string nascitaStatoEstero { get; init; }

        public string nascitaStatoEsteroCodiceIstat { get; init; }

        public string nascitaLuogoEccezionale { get; init; }

        public string idANPR { get; init; }

        public string idSchedaSoggetto { get; init; }

        public string idSchedaSoggettoComune { get; init; }

        public string idSchedaSoggettoComuneIstat { get; init; }

        public string annoEspatrio { get; init; }

        /// <summary>
        /// The legame fields start here; each code has a Descr string next to it, and both are
        /// stored unparsed.
        /// </summary>
        public string tipoLegameSoggetto { get; init; }

        public string tipoLegameSoggettoDescr { get; init; }

        public string dataDecorrenzaFamigliaConvivenzaSoggetto { get; init; }

        public string codiceLegameSoggetto { get; init; }

        public string codiceLegameSoggettoDescr { get; init; }

        public string progressivoComponenteSoggetto { get; init; }

        public string dataDecorrenzaLegameSoggetto { get; init; }


        /// <summary>
        /// Accepts only yyyy-MM-dd through TryParseExact, with the invariant culture and local
        /// kind. Null, an empty string or any other layout returns DateTime.MinValue rather than
        /// throwing.
        /// </summary>
        private DateTime parseDate(string date) {
            DateTime dt;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        public DateTime codiceFiscaleValiditaAsDate() {
            return parseDate(codiceFiscaleValidita);
        }
        public DateTime nascitaDataAsDate() {
            return parseDate(nascitaData);
        }
        /// <summary>
        /// Converts dataDecorrenzaFamigliaConvivenzaSoggetto; a value with a time part or with
        /// slashes fails the exact match and yields DateTime.MinValue.
        /// </summary>
        public DateTime dataDecorrenzaFamigliaConvivenzaSoggettoAsDate() {
            return parseDate(dataDecorrenzaFamigliaConvivenzaSoggetto);
        }
        /// <summary>
        /// Applies the same conversion to dataDecorrenzaLegameSoggetto; check the result for
        /// MinValue before using it.
        /// </summary>
        public DateTime dataDecorrenzaLegameSoggettoAsDate() {
            return parseDate(dataDecorrenzaLegameSoggetto);
        }
    }
}
