/*
 * Plain init-only data objects for a company record and its nested parts: classification codes,
 * roles, people, locations, share blocks with holders, and controlling subjects. The parts link by
 * arrays, for example PersonaSede to AttoConferimentoCariche to Carica, and Riquadro or
 * RiquadroTrasferimento to Titolare. Classes that hold dates parse them with "dd/MM/yyyy", a
 * different layout from the other model files, and return DateTime.MinValue on failure. Amounts,
 * counts and flags are all kept as strings, and no member converts or checks them.
 */
using System;

namespace GalmeNo.UC
{
    /// <summary>
    /// All fields are flat strings, with no dates and no accessors. Underscore-free names here
    /// differ from the prefixed style used in the nested classes.
    /// </summary>
    public class Impresa
    {
        public string Cciaa { get; init; }
        public string NumeroREA { get; init; }
        public string NumeroRD { get; init; }

        public string Denominazione { get; init; }
        public string NaturaGiuridicaCodice { get; init; }
        public string NaturaGiuridicaDescrizione { get; init; }

        public string CodiceFiscale { get; init; }
        public string StatoImpresa { get; init; }
        public string StatoDitta { get; init; }

        public string IndirizzoSedeLegaleComune { get; init; }
        public string IndirizzoSedeLegaleProvincia { get; init; }
        public string IndirizzoSedeLegaleToponimo { get; init; }
        public string IndirizzoSedeLegaleVia { get; init; }
        public string IndirizzoSedeLegaleNumeroCivico { get; init; }
        public string IndirizzoSedeLegaleCap { get; init; }

        public string PEC { get; init; }

        /// <summary>
        /// Stored next to the data fields. No code here reads it or decides anything from it.
        /// </summary>
        public string MessaggioErrore { get; init; }
    }

    public class TipoProceduraConcorsuale
    {
        public string Descrizione { get; init; }
        public string CodiceTipo { get; init; }
    }

    /// <summary>
    /// A coding label plus its list of entries. Localizzazione reuses this type, so both places
    /// share the same dd/MM/yyyy rule for DataInizio.
    /// </summary>
    public class ClassificazioniAteco
    {
        public string CodiceCodifica { get; init; }
        public string Codifica { get; init; }
        public ClassificazioneAteco[] ClassificazioneAteco { get; init; }
    }

    /// <summary>
    /// DataInizio uses day-first text with slashes, read through DataInizioAsDate.
    /// </summary>
    public class ClassificazioneAteco
    {
        public string CodiceAttivita { get; init; }
        public string Attivita { get; init; }
        public string CodiceImportanza { get; init; }
        public string Importanza { get; init; }
        public string DataInizio { get; init; }

        /// <summary>
        /// Uses the day-first "dd/MM/yyyy" layout, so a value written as yyyy-MM-dd, which the
        /// other files expect, fails here and gives MinValue. With the invariant culture, the "/"
        /// in the pattern must be a literal slash.
        /// </summary>
        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal,
                out var result
            );
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// Returns MinValue when DataInizio is null, empty or not day/month/year with slashes.
        /// </summary>
        public DateTime DataInizioAsDate()
        {
            return this.parseDate(DataInizio);
        }
    }

    /// <summary>
    /// Only Data is parsed; Numero, codes and Provincia remain text.
    /// </summary>
    public class RuoloRidotto
    {
        public string Tipo { get; init; }
        public string CodiceTipo { get; init; }
        public string Numero { get; init; }
        public string Data { get; init; }
        public string CodiceEnteRilascio { get; init; }
        public string EnteRilascio { get; init; }
        public string Provincia { get; init; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal,
                out var result
            );
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// This uses the same dd/MM/yyyy rule and returns MinValue for a missing or malformed Data.
        /// </summary>
        public DateTime DataAsDate()
        {
            return this.parseDate(Data);
        }
    }

    /// <summary>
    /// Only DataIscrizione has an accessor, and it reads day-first text with slashes.
    /// </summary>
    public class Licenza
    {
        public string CodiceAutoritaRilascio { get; init; }
        public string AutoritaRilascio { get; init; }
        public string Numero { get; init; }
        public string DataIscrizione { get; init; }
        public string Codice { get; init; }
        public string Tipo { get; init; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal,
                out var result
            );
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// Returns MinValue when DataIscrizione cannot be parsed as dd/MM/yyyy.
        /// </summary>
        public DateTime DataIscrizioneAsDate()
        {
            return this.parseDate(DataIscrizione);
        }
    }

    /// <summary>
    /// Holds both PersonaFisica_ and PersonaGiuridica_ groups as separate strings. Nothing here
    /// requires exactly one of them to be filled. The Flag fields are strings, not booleans.
    /// </summary>
    public class PersonaSede
    {
        public string Progressivo { get; init; }
        public string FlagRappresentanteRea { get; init; }
        public string FlagRappresentanteRi { get; init; }
        public string PersonaFisica_Cognome { get; init; }
        public string PersonaFisica_Nome { get; init; }
        public string PersonaFisica_CodiceFiscale { get; init; }
        public string PersonaFisica_EstremiNascita_Data { get; init; }
        public string PersonaGiuridica_Denominazione { get; init; }
        public string PersonaGiuridica_CodiceFiscale { get; init; }
        /// <summary>
        /// Each entry has its own Carica array, so one person can hold several roles across several
        /// entries.
        /// </summary>
        public AttoConferimentoCariche[] AttoConferimentoCariche { get; init; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal,
                out var result
            );
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }

        /// <summary>
        /// Parses only the birth date string, with MinValue when it is absent, as it may be when
        /// the person is a PersonaGiuridica.
        /// </summary>
        public DateTime PersonaFisica_EstremiNascita_DataAsDate()
        {
            return this.parseDate(PersonaFisica_EstremiNascita_Data);
        }
    }

    /// <summary>
    /// Links a set of Carica entries to one power description and its progressive number, both kept
    /// as text.
    /// </summary>
    public class AttoConferimentoCariche
    {
        public Carica[] Carica { get; init; }
        public string PoteriPersona_Descrizione { get; init; }
        public string PoteriPersona_ProgressivoPoteri { get; init; }
    }

    public class Carica
    {
        public string Descrizione { get; init; }
        public string CodiceCarica { get; init; }
    }

    /// <summary>
    /// Only DataApertura has an accessor. Nested SottoTipo and ClassificazioniAteco arrays are
    /// passed through unread.
    /// </summary>
    public class Localizzazione
    {
        public string CodiceTipo { get; init; }
        public string Tipo { get; init; }
        public string Progressivo { get; init; }
        public string DataApertura { get; init; }
        public SottoTipo[] SottoTipo { get; init; }
        public string IndirizzoLocalizzazione_CodiceComune { get; init; }
        public string IndirizzoLocalizzazione_Comune { get; init; }
        public string IndirizzoLocalizzazione_Provincia { get; init; }
        public string IndirizzoLocalizzazione_CodiceToponimo { get; init; }
        public string IndirizzoLocalizzazione_Toponimo { get; init; }
        public string IndirizzoLocalizzazione_Via { get; init; }
        public string IndirizzoLocalizzazione_NumeroCivico { get; init; }
        public string IndirizzoLocalizzazione_Cap { get; init; }
        public string IndirizzoLocalizzazione_CodiceStato { get; init; }
        public string IndirizzoLocalizzazione_Stato { get; init; }
        public string IndirizzoLocalizzazione_Frazione { get; init; }
        public string IndirizzoLocalizzazione_AltreIndicazioni { get; init; }
        public string IndirizzoLocalizzazione_CodiceStradario { get; init; }
        public string IndirizzoLocalizzazione_CodiceZona { get; init; }
        /// <summary>
        /// This flag is a string, so callers must compare its text rather than test a boolean.
        /// </summary>
        public string IndirizzoLocalizzazione_FlagSedePressoTerzi { get; init; }
        public string SedeFuoriProvincia_NumeroRea { get; init; }
        public string SedeFuoriProvincia_NumeroRd { get; init; }
        public string SedeFuoriProvincia_Cciaa { get; init; }
        public string AttivitaEsercitata { get; init; }
        public string AttivitaSecondariaEsercitata { get; init; }
        /// <summary>
        /// This reuses ClassificazioniAteco, so ClassificazioneAteco.DataInizioAsDate applies to
        /// these entries too.
        /// </summary>
        public ClassificazioniAteco[] ClassificazioniAteco { get; init; }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "dd/MM/yyyy",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeLocal,
                out var result
            );
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
     
        /// <summary>
        /// Returns MinValue for a DataApertura that is missing or not in dd/MM/yyyy form.
        /// </summary>
        public DateTime DataAperturaAsDate()
        {
            return this.parseDate(DataApertura);
        }
    }

    public class SottoTipo
    {
        public string Descrizione { get; init; }
        public string Codice { get; init; }
    }

    /// <summary>
    /// Numeric values such as quantities and amounts stay strings here. No member parses them, so
    /// any arithmetic needs the caller's own conversion.
    /// </summary>
    public class Riquadro
    {
        public string ComposizioneQuote_CodiceTipo { get; init; }
        public string ComposizioneQuote_Tipo { get; init; }
        public string ComposizioneQuote_Numero { get; init; }
        public string ComposizioneQuote_CodiceValuta { get; init; }
        public string ComposizioneQuote_Valuta { get; init; }
        public string ComposizioneQuote_ValoreNominale { get; init; }
        public string ComposizioneQuote_NumeroAzioni { get; init; }
        public string ComposizioneQuote_NumeroQuote { get; init; }
        public string ComposizioneQuote_ValoreUnitario { get; init; }
        public string ComposizioneQuote_AmmontareConvertitoInEuro { get; init; }
        /// <summary>
        /// Titolare is shared with RiquadroTrasferimento, so changing it affects both.
        /// </summary>
        public Titolare[] Titolare { get; init; }
    }

    /// <summary>
    /// The participation fraction and percentage are separate strings. Nothing checks that
    /// numerator and denominator match the percentage, or that the denominator is non-zero.
    /// </summary>
    public class Titolare
    {
        public string CodiceSituazione { get; init; }
        public string Situazione { get; init; }
        public string CodiceTipo { get; init; }
        public string Tipo { get; init; }
        public string AnagraficaTitolare_CodiceTipo { get; init; }
        public string AnagraficaTitolare_Tipo { get; init; }
        public string AnagraficaTitolare_CodiceFiscale { get; init; }
        public string AnagraficaTitolare_CodiceCittadinanza { get; init; }
        public string AnagraficaTitolare_Cittadinanza { get; init; }
        public string AnagraficaTitolare_Denominazione { get; init; }
        public string AnagraficaTitolare_DenominazioneDenunciata { get; init; }
        public string AnagraficaTitolare_Cognome { get; init; }
        public string AnagraficaTitolare_Nome { get; init; }
        public string DirittoPartecipazione_CodiceTipo { get; init; }
        public string DirittoPartecipazione_Tipo { get; init; }
        public string DirittoPartecipazione_FrazioneNumeratore { get; init; }
        public string DirittoPartecipazione_FrazioneDenominatore { get; init; }
        public string DirittoPartecipazione_Percentuale { get; init; }
        public string DirittoPartecipazione_CodiceValuta { get; init; }
        public string DirittoPartecipazione_Valuta { get; init; }
        public string DirittoPartecipazione_Valore {get; init; }
    }

    /// <summary>
    /// This only wraps an array of RiquadroTrasferimento.
    /// </summary>
    public class TrasferimentoQuote
    {
        public RiquadroTrasferimento[] RiquadroTrasferimento { get; init; }
    }

    /// <summary>
    /// It has the same fields as Riquadro but is a separate type, so a change to one does not reach
    /// the other.
    /// </summary>
    public class RiquadroTrasferimento
    {
        public string ComposizioneQuote_CodiceTipo { get; init; }
        public string ComposizioneQuote_Tipo { get; init; }
        public string ComposizioneQuote_Numero { get; init; }
        public string ComposizioneQuote_CodiceValuta { get; init; }
        public string ComposizioneQuote_Valuta { get; init; }
        public string ComposizioneQuote_ValoreNominale { get; init; }
        public string ComposizioneQuote_NumeroAzioni { get; init; }
        public string ComposizioneQuote_NumeroQuote { get; init; }
        public string ComposizioneQuote_ValoreUnitario { get; init; }
        public string ComposizioneQuote_AmmontareConvertitoInEuro { get; init; }
        public Titolare[] Titolare { get; init; }
    }
    /// <summary>
    /// Only wraps the array of controlling subjects, each with a tax code and name.
    /// </summary>
    public class PraticaSoggettiControllanti
    {
        public SoggettoControllante[] SoggettoControllante { get; init; }
    }

    public class SoggettoControllante
    {
        public string CodiceFiscale { get; init; }
        public string Denominazione { get; init; }
    }

    /// <summary>
    /// The minimum and maximum counts are strings, and no member checks that the minimum does not
    /// exceed the maximum.
    /// </summary>
    public class FormaAmministrativa
    {
        public string Descrizione { get; init; }
        public string Codice { get; init; }
        public string FlagInCarica { get; init; }
        public string FlagOrganoControllo { get; init; }
        public string NumeroMinAmministratori { get; init; }
        public string NumeroMaxAmministratori { get; init; }
    }
}
