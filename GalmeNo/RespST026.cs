/*
 * Holds one detailed record as flat text properties plus arrays of element types declared
 * elsewhere, all assigned only while the object is initialized. Eleven public AsDate methods each
 * pass one date property to the private parser. That parser reads "dd/MM/yyyy" and returns
 * DateTime.MinValue on any failure, so bad text never causes a throw. RespST026Inner carries one
 * instance under response next to the RespBase members. No state is shared between calls, and once
 * the properties are set the calls can run in any order.
 */
using System;
using System.Globalization;
using GalmeNo.UC;

namespace GalmeNo {

    /// <summary>
    /// Business registry detail flattened into prefixed properties, where each underscore marks a
    /// nesting level; all dates and amounts stay text.
    /// </summary>
    public class RespST026 {

		/// <summary>
		/// Properties are init-only, so one instance always reflects a single returned record.
		/// </summary>
		public string DatiIdentificativi_CodiceFonte
        {
            // The init accessor allows assignment in an object initializer or constructor and
            // rejects any later assignment at compile time; every property below follows the same
            // pattern.
            get;
            init;
        }
		public string DatiIdentificativi_Fonte
        {
            get;
            init;
        }
		public string DatiIdentificativi_TipoSoggetto
        {
            get;
            init;
        }
		public string DatiIdentificativi_DescrizioneTipoSoggetto
        {
            get;
            init;
        }
		public string DatiIdentificativi_TipoImpresa
        {
            get;
            init;
        }
		public string DatiIdentificativi_DescrizioneTipoImpresa
        {
            get;
            init;
        }
		public string DatiIdentificativi_StatoImpresa
        {
            get;
            init;
        }
		public string DatiIdentificativi_StatoDitta
        {
            get;
            init;
        }
		/// <summary>
		/// Dates here are "dd/MM/yyyy" text; use the AsDate methods below for typed values.
		/// </summary>
		public string DatiIdentificativi_DataIscrizioneRi
        {
            get;
            init;
        }
		/// <summary>
		/// Every date string here has a matching AsDate method, but the text itself is never
		/// checked on assignment, so a value in another shape is stored as is and only shows up as
		/// MinValue when converted.
		/// </summary>
		public string DatiIdentificativi_DataIscrizioneRea
        {
            get;
            init;
        }
		public string DatiIdentificativi_DataAttoCostituzione
        {
            get;
            init;
        }
		public string DatiIdentificativi_DataCostituzione
        {
            get;
            init;
        }
		/// <summary>
		/// A null or empty value converts to DateTime.MinValue, the same result as malformed text,
		/// so read the string itself when those two cases must be told apart.
		/// </summary>
		public string DatiIdentificativi_DataCancellazione
        {
            get;
            init;
        }
		public string DatiIdentificativi_DataCessazione
        {
            get;
            init;
        }
		public string DatiIdentificativi_CodiceCausaleCessazione
        {
            get;
            init;
        }
		public string DatiIdentificativi_CausaleCessazione
        {
            get;
            init;
        }
		public string DatiIdentificativi_Denominazione
        {
            get;
            init;
        }
		/// <summary>
		/// Identifiers are kept as strings, so any leading zeros survive; converting them to a
		/// number type would drop those zeros.
		/// </summary>
		public string DatiIdentificativi_CodiceFiscale
        {
            get;
            init;
        }
		public string DatiIdentificativi_PartitaIva
        {
            get;
            init;
        }
		public string DatiIdentificativi_Cciaa
        {
            get;
            init;
        }
		public string DatiIdentificativi_NumeroRea
        {
            get;
            init;
        }
		public string DatiIdentificativi_NumeroRd
        {
            get;
            init;
        }
		/// <summary>
		/// An array that was never assigned stays null rather than empty, so check for null before
		/// iterating or reading Length; the same holds for every array property in this class.
		/// </summary>
		public GalmeNo.UC.TipoProceduraConcorsuale[] DatiIdentificativi_TipoProceduraConcorsuale
        {
            get;
            init;
        }
		public string DatiIdentificativi_FormaGiuridica_Descrizione
        {
            get;
            init;
        }
		public string DatiIdentificativi_FormaGiuridica_Codice
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceComune
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Comune
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Provincia
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceToponimo
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Toponimo
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Via
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_NumeroCivico
        {
            get;
            init;
        }
		/// <summary>
		/// Also text, so a value with leading zeros keeps them.
		/// </summary>
		public string DatiIdentificativi_IndirizzoLocalizzazione_Cap
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceStato
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Stato
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_Frazione
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_AltreIndicazioni
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceStradario
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoLocalizzazione_CodiceZona
        {
            get;
            init;
        }
		/// <summary>
		/// Flags are strings, not bool, and this class has no conversion for them, so tests must
		/// compare against the exact text received.
		/// </summary>
		public string DatiIdentificativi_IndirizzoLocalizzazione_FlagSedePressoTerzi
        {
            get;
            init;
        }
		public string DatiIdentificativi_IndirizzoPostaCertificata
        {
            get;
            init;
        }
		/// <summary>
		/// Both InfoAttivita dates convert with the same "dd/MM/yyyy" rule; "1/3/2020" gives
		/// MinValue because day and month each need two digits.
		/// </summary>
		public string InfoAttivita_DataInizioAttivitaImpresa
        {
            get;
            init;
        }
		public string InfoAttivita_DataInizio
        {
            get;
            init;
        }
		public string InfoAttivita_CodiceStato
        {
            get;
            init;
        }
		public string InfoAttivita_Stato
        {
            get;
            init;
        }
		public string InfoAttivita_AttivitaEsercitata
        {
            get;
            init;
        }
		public string InfoAttivita_AttivitaSecondariaEsercitata
        {
            get;
            init;
        }
		public GalmeNo.UC.ClassificazioniAteco[] InfoAttivita_ClassificazioniAteco
        {
            get;
            init;
        }
		public string InfoAttivita_AttivitaPrevalente_Descrizione
        {
            get;
            init;
        }
		public string InfoAttivita_AttivitaPrevalente_FlagAttivitaNonIniziata
        {
            get;
            init;
        }
		public GalmeNo.UC.RuoloRidotto[] RuoloRidotto
        {
            get;
            init;
        }
		public GalmeNo.UC.Licenza[] Licenza
        {
            get;
            init;
        }
		public GalmeNo.UC.PersonaSede[] PersonaSede
        {
            get;
            init;
        }
		public GalmeNo.UC.Localizzazione[] Localizzazione
        {
            get;
            init;
        }
		public string ElencoSoci_DataSociTitolariAl
        {
            get;
            init;
        }
		public string ElencoSoci_FlagConsorzio
        {
            get;
            init;
        }
		public GalmeNo.UC.Riquadro[] ElencoSoci_Riquadro
        {
            get;
            init;
        }
		public string TrasferimentiQuote_FlagSuccessiviUltimoElencoSoci
        {
            get;
            init;
        }
		public GalmeNo.UC.TrasferimentoQuote[] TrasferimentoQuote
        {
            get;
            init;
        }
		public GalmeNo.UC.PraticaSoggettiControllanti[] PraticaSoggettiControllanti
        {
            get;
            init;
        }
		/// <summary>
		/// When no end date is present this converts to MinValue; FlagDurataIndeterminata is a
		/// separate string and the conversion never consults it.
		/// </summary>
		public string InfoStatuto_DurataSocieta_DataTermine
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_FlagDurataIndeterminata
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_CodiceTipoProroga
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_TipoProroga
        {
            get;
            init;
        }
		/// <summary>
		/// Counts like this one, the CollegioSindacale numbers and NumeroAzioni have no numeric
		/// parser in this class; int.Parse throws on empty or non-digit text, so int.TryParse is
		/// the non-throwing choice.
		/// </summary>
		public string InfoStatuto_DurataSocieta_NumeroAnniProrogaTacita
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio
        {
            get;
            init;
        }
		/// <summary>
		/// Only DataPrimoEsercizio in this group has an AsDate method; this value and the proroga
		/// counts come back as text whatever they hold.
		/// </summary>
		public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_EserciziSuccessivi
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_MesiProrogaBilancio
        {
            get;
            init;
        }
		public string InfoStatuto_DurataSocieta_ScadenzaEsercizi_GiorniProrogaBilancio
        {
            get;
            init;
        }
		public string AmministrazioneControllo_SistemaAmministrazione_Descrizione
        {
            get;
            init;
        }
		public string AmministrazioneControllo_SistemaAmministrazione_Codice
        {
            get;
            init;
        }
		public string AmministrazioneControllo_SoggettoControlloContabile_Descrizione
        {
            get;
            init;
        }
		public string AmministrazioneControllo_SoggettoControlloContabile_Codice
        {
            get;
            init;
        }
		public GalmeNo.UC.FormaAmministrativa[] AmministrazioneControllo_FormaAmministrativa
        {
            get;
            init;
        }
		public string AmministrazioneControllo_CollegioSindacale_NumeroEffettivi
        {
            get;
            init;
        }
		public string AmministrazioneControllo_CollegioSindacale_NumeroSupplenti
        {
            get;
            init;
        }
		public string AmministrazioneControllo_CollegioSindacale_NumeroMin
        {
            get;
            init;
        }
		public string AmministrazioneControllo_CollegioSindacale_NumeroMax
        {
            get;
            init;
        }
		/// <summary>
		/// Amounts stay strings; nothing here parses them, so decimal separators are kept exactly
		/// as received.
		/// </summary>
		public string InfoPatrimonialiFinanziarie_CapitaleInvestito_CodiceValuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleInvestito_Valuta
        {
            get;
            init;
        }
		/// <summary>
		/// Each amount group pairs CodiceValuta and Valuta with Ammontare and, where present,
		/// AmmontareConvertitoInEuro; CapitaleSociale has no converted figure at its own level,
		/// only under Deliberato, Sottoscritto and Versato.
		/// </summary>
		public string InfoPatrimonialiFinanziarie_CapitaleInvestito_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleInvestito_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_FondoConsortile_CodiceValuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_FondoConsortile_Valuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_FondoConsortile_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_FondoConsortile_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		/// <summary>
		/// Holds several strings where the sibling fields hold one, and is null when unset.
		/// </summary>
		public string[] InfoPatrimonialiFinanziarie_FondoConsortile_Descrizione
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_CodiceValuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Valuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_ValoreNominaleConferimenti_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_CodiceValuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Valuta
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroAzioni
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_NumeroQuote
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Deliberato_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Sottoscritto_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_Ammontare
        {
            get;
            init;
        }
		public string InfoPatrimonialiFinanziarie_CapitaleSociale_Versato_AmmontareConvertitoInEuro
        {
            get;
            init;
        }
		/// <summary>
		/// Like the other flags, this stays text, so presence must be judged by comparing strings.
		/// </summary>
		public string ScrittaProcedureConcorsuali_FlagPresenzaProcedureConcorsuali
        {
            get;
            init;
        }

        /// <summary>
        /// Unlike the other models this expects "dd/MM/yyyy"; for example "05/03/2020" gives 5
        /// March 2020, while "2020-03-05" fails and yields DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string date) {
            // TryParseExact needs the whole string to match. "dd" and "MM" require two digits
            // each, so "5/3/2020" fails, and "05/03/2020 10:00" fails on the trailing time. With
            // the invariant culture, the slash matches a literal "/". AssumeLocal marks a
            // successful result as local time, while the MinValue fallback has an unspecified
            // kind.
            if (!DateTime.TryParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            // The format holds no time part, so a parsed result is always at midnight; otherwise
            // the result is MinValue.
            return dt;
        }
        /// <summary>
        /// Each AsDate method parses on every call and returns DateTime.MinValue for a missing or
        /// malformed date, so compare against MinValue rather than catching exceptions.
        /// </summary>
        public DateTime DatiIdentificativi_DataIscrizioneRiAsDate() {
            // Reads the property at call time and caches nothing, so repeated calls parse again
            // and return the same value for the same text.
            return parseDate(DatiIdentificativi_DataIscrizioneRi);
        }
        public DateTime DatiIdentificativi_DataIscrizioneReaAsDate() {
            return parseDate(DatiIdentificativi_DataIscrizioneRea);
        }
        public DateTime DatiIdentificativi_DataAttoCostituzioneAsDate() {
            return parseDate(DatiIdentificativi_DataAttoCostituzione);
        }
        public DateTime DatiIdentificativi_DataCostituzioneAsDate() {
            return parseDate(DatiIdentificativi_DataCostituzione);
        }
        /// <summary>
        /// Returns MinValue both when DataCancellazione is unset and when it is malformed.
        /// </summary>
        public DateTime DatiIdentificativi_DataCancellazioneAsDate() {
            return parseDate(DatiIdentificativi_DataCancellazione);
        }
        public DateTime DatiIdentificativi_DataCessazioneAsDate() {
            return parseDate(DatiIdentificativi_DataCessazione);
        }
        public DateTime InfoAttivita_DataInizioAttivitaImpresaAsDate() {
            return parseDate(InfoAttivita_DataInizioAttivitaImpresa);
        }
        public DateTime InfoAttivita_DataInizioAsDate() {
            return parseDate(InfoAttivita_DataInizio);
        }
        public DateTime ElencoSoci_DataSociTitolariAlAsDate() {
            return parseDate(ElencoSoci_DataSociTitolariAl);
        }
        /// <summary>
        /// MinValue is earlier than any real date, so comparing this result with the current date
        /// before checking for MinValue treats a missing end date as already past.
        /// </summary>
        public DateTime InfoStatuto_DurataSocieta_DataTermineAsDate() {
            return parseDate(InfoStatuto_DurataSocieta_DataTermine);
        }
        /// <summary>
        /// The method name repeats the full underscore path of the property it converts, as each
        /// AsDate method does.
        /// </summary>
        public DateTime InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizioAsDate() {
            return parseDate(InfoStatuto_DurataSocieta_ScadenzaEsercizi_DataPrimoEsercizio);
        }
    }

    /// <summary>
    /// Adds the nested record as its one public property on top of the RespBase members.
    /// </summary>
    internal class RespST026Inner : RespBase {
        /// <summary>
        /// Null unless assigned, so code that reaches the record through this property must check
        /// it before calling the AsDate methods.
        /// </summary>
        public GalmeNo.RespST026 response { get; set; }

        /// <summary>
        /// The wrapper keeps "yyyy-MM-dd", unlike the "dd/MM/yyyy" used by the nested model.
        /// </summary>
        private DateTime parseDate(string date) {
            // A "dd/MM/yyyy" value such as "05/03/2020" fails here and gives MinValue, so this
            // parser and the nested model's parser cannot stand in for each other.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }

}
