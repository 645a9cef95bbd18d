/*
 * Holds one person's record with civil-status data, a full block of spouse details, marriage data,
 * and data on the cessation or annulment of the marriage, all as init-only strings. Eleven AsDate
 * helpers turn selected date fields into DateTime, each through the private parseDate method. That
 * method accepts only yyyy-MM-dd and returns DateTime.MinValue otherwise. Partial dates, years and
 * act numbers have no helper and remain raw text.
 */
using System;
using System.Text.Json.Serialization;
using System.Globalization;

namespace GalmeNo
{
    /// <summary>
    /// The class is a flat data holder with no nesting: the spouse and marriage data sit beside the
    /// subject's own fields rather than in separate objects. An absent section therefore shows up
    /// as null strings, not as a null sub-object.
    /// </summary>
    public class RespST008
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
        /// The status code, its description and its notes are independent strings, and nothing here
        /// checks that they agree.
        /// </summary>
        public string statoCivile { get; init; }

        public string statoCivileDescr { get; init; }

        public string noteStatoCivile { get; init; }

        public string statoCivileNonDisponibile { get; init; }

        /// <summary>
        /// The fields from here through cittadinanzaDataValiditaConiuge repeat the subject's own
        /// layout with a Coniuge suffix, so code reading the subject's fields can be mirrored for
        /// the spouse by changing the property names.
        /// </summary>
        public string idANPRConiuge { get; init; }

        public string codiceFiscaleConiuge { get; init; }

        public string codiceFiscaleValiditaFlagConiuge { get; init; }

        public string codiceFiscaleValiditaFlagDescrizioneConiuge { get; init; }

        /// <summary>
        /// This value is converted by codiceFiscaleValiditaConiugeAsDate, so it is subject to the
        /// same yyyy-MM-dd rule as the subject's own validity date.
        /// </summary>
        public string codiceFiscaleValiditaConiuge { get; init; }

        public string cognomeConiuge { get; init; }

        public string senzaCognomeFlagConiuge { get; init; }

        public string nomeConiuge { get; init; }

        public string senzaNomeFlagConiuge { get; init; }

        public string sessoConiuge { get; init; }

        /// <summary>
        /// This is converted by nascitaDataConiugeAsDate, while the two partial-date variants that
        /// follow have no converter.
        /// </summary>
        public string nascitaDataConiuge { get; init; }

        public string nascitaDataSenzaGiornoConiuge { get; init; }

        public string nascitaDataSenzaGiornoMeseConiuge { get; init; }

        public string nascitaLuogoEccezionaleConiuge { get; init; }

        public string nascitaComuneItalianoConiuge { get; init; }

        public string nascitaComuneItalianoCodiceIstatConiuge { get; init; }

        public string nascitaProvinciaItalianaConiuge { get; init; }

        public string nascitaComuneItalianoLocalitaConiuge { get; init; }

        public string nascitaComuneEsteroConiuge { get; init; }

        public string nascitaStatoEsteroConiuge { get; init; }

        public string nascitaStatoEsteroCodiceIstatConiuge { get; init; }

        public string nascitaProvinciaEsteraConiuge { get; init; }

        public string soggettoAIREConiuge { get; init; }

        public string annoEspatrioConiuge { get; init; }

        public string idSchedaSoggettoComuneIstatConiuge { get; init; }

        public string idSchedaSoggettoComuneConiuge { get; init; }

        public string idSchedaSoggettoConiuge { get; init; }

        public string cittadinanzaStatoConiuge { get; init; }

        public string cittadinanzaIstatConiuge { get; init; }

        public string cittadinanzaNoteConiuge { get; init; }

        /// <summary>
        /// This value is converted by cittadinanzaDataValiditaConiugeAsDate. The spouse's other
        /// citizenship fields stay textual.
        /// </summary>
        public string cittadinanzaDataValiditaConiuge { get; init; }

        /// <summary>
        /// This field is a string, not an integer, so ordering marriages by it is lexical: "2"
        /// sorts after "10" unless the caller parses it.
        /// </summary>
        public string ordineMatrimonio { get; init; }

        /// <summary>
        /// This is converted by matrimonioDataAsDate. The SenzaGiorno and SenzaGiornoMese variants
        /// are left as raw strings.
        /// </summary>
        public string matrimonioData { get; init; }

        public string matrimonioDataSenzaGiorno { get; init; }

        public string matrimonioDataSenzaGiornoMese { get; init; }

        public string matrimonioLuogoEccezionale { get; init; }

        public string matrimonioComuneItaliano { get; init; }

        public string matrimonioComuneItalianoCodiceIstat { get; init; }

        public string matrimonioProvinciaItaliana { get; init; }

        public string matrimonioComuneItalianoLocalita { get; init; }

        public string matrimonioComuneEstero { get; init; }

        public string matrimonioStatoEstero { get; init; }

        public string matrimonioStatoEsteroCodiceIstat { get; init; }

        public string matrimonioProvinciaEstera { get; init; }

        public string attoMatrimonioComuneItaliano { get; init; }

        public string attoMatrimonioComuneItalianoCodiceIstat { get; init; }

        public string attoMatrimonioProvinciaItaliana { get; init; }

        public string attoMatrimonioComuneItalianoLocalita { get; init; }

        public string attoMatrimonioUfficio { get; init; }

        /// <summary>
        /// The year, part, series, number and volume fields of the act are strings with no numeric
        /// parsing, so any padding in the text is preserved.
        /// </summary>
        public string attoMatrimonioAnno { get; init; }

        public string attoMatrimonioParte { get; init; }

        public string attoMatrimonioSerie { get; init; }

        public string attoMatrimonioNumero { get; init; }

        public string attoMatrimonioVolume { get; init; }

        /// <summary>
        /// This is converted by attoMatrimonioDataAsDate, and a null or malformed value yields
        /// DateTime.MinValue.
        /// </summary>
        public string attoMatrimonioData { get; init; }

        public string attoMatrimonioTrascritto { get; init; }

        /// <summary>
        /// The type code and its description are separate strings, and the class does not keep them
        /// consistent.
        /// </summary>
        public string tipoCessazioneAnnullamentoMatrimonio { get; init; }

        public string cessazioneAnnullamentoMatrimonioDescr { get; init; }

        /// <summary>
        /// This is converted by dataSentenzaCessazioneAnnullamentoMatrimonioAsDate. The judgment
        /// number stays a string.
        /// </summary>
        public string dataSentenzaCessazioneAnnullamentoMatrimonio { get; init; }

        public string numeroSentenzaCessazioneAnnullamentoMatrimonio { get; init; }

        public string tipoTribunaleSentenzaCessazioneAnnullamentoMatrimonio { get; init; }

        public string tribunaleSentenzaCessazioneAnnullamentoMatrimonioDescr { get; init; }

        public string autoritaSentenzaCessazioneAnnullamentoMatrimonio { get; init; }

        /// <summary>
        /// This is converted by dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate, so it
        /// is subject to the same exact-pattern rule.
        /// </summary>
        public string dataValiditaSentenzaCessazioneAnnullamentoMatrimonio { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioComuneItaliano { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioComuneItalianoCodiceIstat { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioProvinciaItaliana { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioComuneItalianoLocalita { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioUfficio { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioAnno { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioParte { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioSerie { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioNumero { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioVolume { get; init; }

        /// <summary>
        /// This is converted by attoCessazioneAnnullamentoMatrimonioDataAsDate, and the other
        /// fields of the act remain textual.
        /// </summary>
        public string attoCessazioneAnnullamentoMatrimonioData { get; init; }

        public string attoCessazioneAnnullamentoMatrimonioTrascritto { get; init; }

        /// <summary>
        /// Parses with the invariant culture against the exact pattern yyyy-MM-dd. "1990-09-08"
        /// gives 8 September 1990 at local midnight, while "08/09/1990", an empty string or null
        /// returns DateTime.MinValue without throwing.
        /// </summary>
        DateTime parseDate(string date)
        {
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var dt))
            {
                dt = DateTime.MinValue;
            }
            return dt;

        }

        /// <summary>
        /// Every helper below parses its field again on each call. A MinValue result cannot be told
        /// apart from a real date equal to MinValue, so it means the field is absent or malformed.
        /// </summary>
        public DateTime codiceFiscaleValiditaAsDate() => parseDate(codiceFiscaleValidita);
        public DateTime nascitaDataAsDate() => parseDate(nascitaData);
        public DateTime dataDecessoAsDate() => parseDate(dataDecesso);
        /// <summary>
        /// The spouse helpers read only the Coniuge-suffixed fields. When the spouse block is
        /// empty, each of them returns MinValue rather than failing.
        /// </summary>
        public DateTime codiceFiscaleValiditaConiugeAsDate() => parseDate(codiceFiscaleValiditaConiuge);
        public DateTime nascitaDataConiugeAsDate() => parseDate(nascitaDataConiuge);
        public DateTime cittadinanzaDataValiditaConiugeAsDate() => parseDate(cittadinanzaDataValiditaConiuge);
        public DateTime matrimonioDataAsDate() => parseDate(matrimonioData);
        public DateTime attoMatrimonioDataAsDate() => parseDate(attoMatrimonioData);
        /// <summary>
        /// Both judgment dates go through the same parser, so a judgment with only one of the two
        /// dates filled gives one real DateTime and one MinValue.
        /// </summary>
        public DateTime dataSentenzaCessazioneAnnullamentoMatrimonioAsDate() => parseDate(dataSentenzaCessazioneAnnullamentoMatrimonio);
        public DateTime dataValiditaSentenzaCessazioneAnnullamentoMatrimonioAsDate() => parseDate(dataValiditaSentenzaCessazioneAnnullamentoMatrimonio);
        public DateTime attoCessazioneAnnullamentoMatrimonioDataAsDate() => parseDate(attoCessazioneAnnullamentoMatrimonioData);
    }
}
