/*
 * Holds one JSON record as a flat set of string, bool and array properties, and turns chosen
 * strings into numbers or dates when asked. Every property has a JsonPropertyName that matches its
 * C# name letter for letter, so System.Text.Json reads and writes the keys unchanged. Most values
 * sit in four parallel groups. Each group has the same Valori, ModalitaCalcolo and DataRilascio
 * fields, and a few separate fields follow at the end. Each AsNumber method sends one string to
 * the private parseDouble, and each AsDate method sends one to parseDate. Both helpers absorb bad
 * input and return 0 or DateTime.MinValue, and nothing is cached, so every call reads the
 * property's current text.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Xml.Serialization;

namespace GalmeNo.ISEE
{
    /// <summary>
    /// Plain mutable data class. The implicit parameterless constructor and the public setters let
    /// JsonSerializer create an instance and fill each property by key. A property whose key is
    /// absent keeps its default: null for strings and arrays, false for bools. Only public
    /// properties are serialized, so the converter methods add nothing to the JSON output and only
    /// the properties round-trip.
    /// </summary>
    public class Ridotto
    {
        /// <summary>
        /// The JsonPropertyName attribute fixes the key for this property and every one below.
        /// Renaming the C# property leaves the wire format unchanged, while editing the attribute
        /// string changes it. Matching is case-sensitive unless the serializer options say
        /// otherwise. This array is null when the key is missing or holds JSON null, and
        /// zero-length for an empty JSON array, so check for null before iterating. No method in
        /// the class reads its elements.
        /// </summary>
        [JsonPropertyName("NucleoRistrettoComponenteNucleoRistretto")]
        public ComponenteNucleoFamiliareRistretto[] NucleoRistrettoComponenteNucleoRistretto { get; set; }
        /// <summary>
        /// Starts the first of four parallel groups: five Valori strings, fourteen ModalitaCalcolo
        /// strings and one DataRilascio string. Values are kept as raw text. With default options,
        /// a JSON number in this position makes the serializer throw, because it will not read a
        /// number into a string property, so the source must quote the values.
        /// ISEERistrettoValoriISEAsNumber supplies the numeric form and returns 0 when parsing
        /// fails.
        /// </summary>
        [JsonPropertyName("ISEERistrettoValoriISE")]
        public string ISEERistrettoValoriISE { get; set; }
        /// <summary>
        /// Read through ISEERistrettoValoriScalaEquivalenzaAsNumber. Missing or unreadable text
        /// yields 0, so any caller that divides by this value must test for zero first; otherwise
        /// double division gives infinity or NaN instead of an exception.
        /// </summary>
        [JsonPropertyName("ISEERistrettoValoriScalaEquivalenza")]
        public string ISEERistrettoValoriScalaEquivalenza { get; set; }
        /// <summary>
        /// ISEERistrettoValoriISEEAsNumber gives its numeric form. A returned 0 can mean a real
        /// zero, a null property or text that failed to parse, and the class offers no way to tell
        /// these apart.
        /// </summary>
        [JsonPropertyName("ISEERistrettoValoriISEE")]
        public string ISEERistrettoValoriISEE { get; set; }
        /// <summary>
        /// Parsed with the invariant culture. Through ISEERistrettoValoriISRAsNumber, text such as
        /// 1,234.5 reads as 1234.5, while a comma-decimal value like 1234,5 is taken as digit
        /// grouping and reads as 12345.
        /// </summary>
        [JsonPropertyName("ISEERistrettoValoriISR")]
        public string ISEERistrettoValoriISR { get; set; }
        /// <summary>
        /// Uses the same string-to-double path as the other Valori fields, via
        /// ISEERistrettoValoriISPAsNumber. The parse already tolerates leading and trailing spaces,
        /// so trimming the text beforehand changes nothing.
        /// </summary>
        [JsonPropertyName("ISEERistrettoValoriISP")]
        public string ISEERistrettoValoriISP { get; set; }
        /// <summary>
        /// Starts the ModalitaCalcolo block of the first group: fourteen strings, each with a
        /// matching AsNumber method further down in the same order. A new field here needs the
        /// property with its attribute and, if a numeric view is wanted, a new method that calls
        /// parseDouble.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloSommaRedditiComponenti")]
        public string ISEERistrettoModalitaCalcoloSommaRedditiComponenti { get; set; }
        /// <summary>
        /// Differs from the previous field only by the Corrente suffix, in both key and name.
        /// Mixing up the two keys in the source leaves one property null without any error, because
        /// JsonSerializer skips unknown keys by default.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloSommaRedditiComponentiCorrente")]
        public string ISEERistrettoModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        /// <summary>
        /// Converted by ISEERistrettoModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber.
        /// Text -50 and text 50- both read as -50, because NumberStyles.Any accepts a leading or a
        /// trailing sign.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloRedditoFigurativoPatrimonioMobiliare")]
        public string ISEERistrettoModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        /// <summary>
        /// The parse also treats parentheses as a negative sign, so text (200) comes back from the
        /// matching AsNumber method as -200.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloDetrazioni")]
        public string ISEERistrettoModalitaCalcoloDetrazioni { get; set; }
        /// <summary>
        /// Exponent notation is allowed, so text 1.2e3 read through
        /// ISEERistrettoModalitaCalcoloISRAsNumber gives 1200.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloISR")]
        public string ISEERistrettoModalitaCalcoloISR { get; set; }
        /// <summary>
        /// Each of PatrimonioMobiliare and PatrimonioImmobiliare is followed by a
        /// DetrazionePatrimonio counterpart. All four are separate strings, and the class never
        /// combines or subtracts them.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloPatrimonioMobiliare")]
        public string ISEERistrettoModalitaCalcoloPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEERistrettoModalitaCalcoloDetrazionePatrimonioMobiliare")]
        public string ISEERistrettoModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        /// <summary>
        /// Holds text only, like its neighbours. Its value reaches callers as a number only through
        /// ISEERistrettoModalitaCalcoloPatrimonioImmobiliareAsNumber.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloPatrimonioImmobiliare")]
        public string ISEERistrettoModalitaCalcoloPatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEERistrettoModalitaCalcoloDetrazionePatrimonioImmobiliare")]
        public string ISEERistrettoModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        /// <summary>
        /// ISP, ISE and the other totals are stored as delivered. No method recomputes them from
        /// the component fields, so any mismatch in the source passes through unchanged.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloISP")]
        public string ISEERistrettoModalitaCalcoloISP { get; set; }
        [JsonPropertyName("ISEERistrettoModalitaCalcoloISE")]
        public string ISEERistrettoModalitaCalcoloISE { get; set; }
        /// <summary>
        /// Read via ISEERistrettoModalitaCalcoloParametroNucleoAsNumber, like the rest. An empty
        /// string gives 0, exactly as null does.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloParametroNucleo")]
        public string ISEERistrettoModalitaCalcoloParametroNucleo { get; set; }
        [JsonPropertyName("ISEERistrettoModalitaCalcoloMaggiorazioni")]
        public string ISEERistrettoModalitaCalcoloMaggiorazioni { get; set; }
        /// <summary>
        /// Last numeric field of the first group. Its converter,
        /// ISEERistrettoModalitaCalcoloScalaEquivalenzaAsNumber, closes that group's run of
        /// nineteen AsNumber methods.
        /// </summary>
        [JsonPropertyName("ISEERistrettoModalitaCalcoloScalaEquivalenza")]
        public string ISEERistrettoModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Date text for the first group, turned into a DateTime only by
        /// ISEERistrettoDataRilascioAsDate. The text must be exactly a four-digit year, hyphen,
        /// two-digit month, hyphen, two-digit day. A trailing time part or a month without its
        /// leading zero makes parseDate return DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("ISEERistrettoDataRilascio")]
        public string ISEERistrettoDataRilascio { get; set; }
        /// <summary>
        /// A flag, not text. The JSON must hold true or false; with default options a quoted "true"
        /// makes the serializer throw, and an absent key leaves false. Its name matches the prefix
        /// of the groups that follow, but nothing in the class ties this flag to whether those
        /// groups are filled.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistretto")]
        public bool ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistretto { get; set; }
        /// <summary>
        /// Starts the second group, whose key prefix ends in
        /// ISEESocioSanitarioResidenzialeRistretto_. It has the same five Valori, fourteen
        /// ModalitaCalcolo and one DataRilascio fields as the first group, each with its own
        /// AsNumber or AsDate method. Values from different groups are never compared or merged
        /// here.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriScalaEquivalenza { get; set; }
        /// <summary>
        /// Converted by the matching _ValoriISEEAsNumber method. As in every group, missing text
        /// returns 0 rather than throwing, so a caller reading only this group sees zeros when the
        /// source filled just the first group.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISEE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISEE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISP { get; set; }
        /// <summary>
        /// ModalitaCalcolo block of the second group, in the same order as the first. Keeping the
        /// orders aligned makes each property easy to pair with its converter at the same position
        /// in the method list.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponenti")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponentiCorrente")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISP { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloParametroNucleo")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloParametroNucleo { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloMaggiorazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloMaggiorazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Read by the second group's DataRilascioAsDate method, which applies parseDate's exact
        /// yyyy-MM-dd rule.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_DataRilascio")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_DataRilascio { get; set; }
        /// <summary>
        /// Starts the third group, prefix ISEERistrettoConComponentiAggiuntive_, with an array of
        /// ComponenteAttrattaAggiuntiva rather than the first property's array type. It is null
        /// when the key is missing, and no method here reads its elements.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ComponenteAggiuntiva")]
        public ComponenteAttrattaAggiuntiva[] ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ComponenteAggiuntiva { get; set; }
        /// <summary>
        /// Numeric fields of the third group start here. Their converters begin with the matching
        /// _ValoriISEAsNumber method and follow this property order.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriScalaEquivalenza { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISEE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISEE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISP { get; set; }
        /// <summary>
        /// ModalitaCalcolo block of the third group. Each string maps one-to-one onto a converter
        /// of the same name plus AsNumber.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISP { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Third group's date, converted by its DataRilascioAsDate method, with MinValue for
        /// anything that is not exact yyyy-MM-dd text.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_DataRilascio")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_DataRilascio { get; set; }
        /// <summary>
        /// Starts the fourth group, which combines both suffixes:
        /// ISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_. It again opens with a
        /// ComponenteAttrattaAggiuntiva array, kept apart from the third group's array, so filling
        /// one does not fill the other.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ComponenteAggiuntiva")]
        public ComponenteAttrattaAggiuntiva[] ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ComponenteAggiuntiva { get; set; }
        /// <summary>
        /// Numeric fields of the fourth group. Like the others, they are plain strings until their
        /// AsNumber methods convert them.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriScalaEquivalenza { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISEE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISEE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISP { get; set; }
        /// <summary>
        /// ModalitaCalcolo block of the fourth group, in the same fourteen-field order used by the
        /// first three.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISR")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISR { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISP")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISP { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISE { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Fourth group's date, read through its own DataRilascioAsDate method.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_DataRilascio")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_DataRilascio { get; set; }
        /// <summary>
        /// Second flag, read from a JSON boolean like the earlier one. It is false both when the
        /// source says false and when the key is absent. No method checks it before converting
        /// nearby values, so the AsNumber results do not depend on it.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEENonCalcolabile")]
        public bool ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEENonCalcolabile { get; set; }
        /// <summary>
        /// Plain string with no converter, stored exactly as received, with no trimming or case
        /// change.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResCognome")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResCognome { get; set; }
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResNome")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResNome { get; set; }
        /// <summary>
        /// Kept as text with no format check; this class never parses or validates it.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResCodiceFiscale")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResCodiceFiscale { get; set; }
        /// <summary>
        /// Unlike the three strings above it, this one has a numeric view:
        /// ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEEAsNumber, near the
        /// end of the method list.
        /// </summary>
        [JsonPropertyName("ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEE")]
        public string ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEE { get; set; }
        /// <summary>
        /// Stored as given; nothing here compares it with the other CodiceFiscale field.
        /// </summary>
        [JsonPropertyName("CodiceFiscaleBeneficiario")]
        public string CodiceFiscaleBeneficiario { get; set; }
        /// <summary>
        /// Kept as text only. There is no AsNumber or AsDate method for it, so any reading of its
        /// content happens in calling code.
        /// </summary>
        [JsonPropertyName("Corrente")]
        public string Corrente { get; set; }
        /// <summary>
        /// Parsed on demand by DataPresentazioneModuloSostitutivoAsDate, under the same exact
        /// format rule as the DataRilascio fields.
        /// </summary>
        [JsonPropertyName("DataPresentazioneModuloSostitutivo")]
        public string DataPresentazioneModuloSostitutivo { get; set; }
        /// <summary>
        /// Raw string with no converter, serialized back under the same key.
        /// </summary>
        [JsonPropertyName("ProtocolloDSUModuloSostitutivo")]
        public string ProtocolloDSUModuloSostitutivo { get; set; }

        /// <summary>
        /// Shared by every AsDate method. TryParseExact with the invariant culture accepts only the
        /// yyyy-MM-dd layout, so the result never depends on the machine's regional settings, and
        /// the time of day is midnight. No whitespace style is passed, so surrounding spaces also
        /// fail the match.
        /// </summary>
        private DateTime parseDate(string date)
        {
            // Out target for TryParseExact; on failure it is overwritten below.
            DateTime d;
            // Null input makes TryParseExact return false instead of throwing, so a missing JSON
            // key reaches the fallback branch. DateTimeStyles.AssumeLocal treats the zone-less
            // text as local time.
            if (!(DateTime.TryParseExact(date, @"yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d)))
            {
                // Fallback for null, empty or non-matching text. Callers detect it by comparing
                // with DateTime.MinValue, which cannot tell a missing date from a malformed one.
                d = DateTime.MinValue;
            }
            // Returns a value type, so callers never get null and need only the MinValue
            // comparison.
            return d;
        }
        /// <summary>
        /// Shared by every AsNumber method. NumberStyles.Any with the invariant culture accepts a
        /// decimal point, comma group separators, an exponent, a leading or trailing sign,
        /// parentheses, surrounding whitespace and the invariant currency sign, but not
        /// hexadecimal. Because the culture is fixed, the same string gives the same double on
        /// every machine.
        /// </summary>
        private double parseDouble(string num)
        {
            // Receives the parse result; replaced below when parsing fails.
            double d;
            // Null or empty input returns false rather than throwing, which is how unset
            // properties reach the zero fallback. For example, " 1,250.75 " passes: the spaces are
            // skipped and the comma counts as grouping, giving 1250.75.
            if (!(double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out d)))
            {
                // Zero is the only fallback for missing and malformed text, so a caller cannot
                // tell an empty field from a real 0. Code that needs that difference must inspect
                // the string property itself.
                d = 0;
            }
            // The result is a double, so decimal amounts such as 0.1 carry binary rounding, and
            // summing many converted values can show small errors in the last digits.
            return d;
        }
        /// <summary>
        /// First converter of the first group. Each converter is a one-line pass-through to
        /// parseDouble over its paired property and runs fresh on every call, so setting the
        /// property changes the next result and nothing needs resetting.
        /// </summary>
        public double ISEERistrettoValoriISEAsNumber()
        {
            return parseDouble(ISEERistrettoValoriISE);
        }
        /// <summary>
        /// Text 2.04 returns 2.04, while text 2,04 returns 204 because the comma is read as a group
        /// separator.
        /// </summary>
        public double ISEERistrettoValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEERistrettoValoriScalaEquivalenza);
        }
        /// <summary>
        /// Returns the first group's ISEE value as a double: text 12000 gives 12000, and a null
        /// property gives 0.
        /// </summary>
        public double ISEERistrettoValoriISEEAsNumber()
        {
            return parseDouble(ISEERistrettoValoriISEE);
        }
        public double ISEERistrettoValoriISRAsNumber()
        {
            return parseDouble(ISEERistrettoValoriISR);
        }
        public double ISEERistrettoValoriISPAsNumber()
        {
            return parseDouble(ISEERistrettoValoriISP);
        }
        /// <summary>
        /// Converters for the first group's ModalitaCalcolo fields start here, keeping the property
        /// order and ending with ScalaEquivalenza.
        /// </summary>
        public double ISEERistrettoModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloSommaRedditiComponenti);
        }
        public double ISEERistrettoModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public double ISEERistrettoModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        /// <summary>
        /// Like its neighbours, it reads only its own property and returns 0 when that text is
        /// unreadable.
        /// </summary>
        public double ISEERistrettoModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloDetrazioni);
        }
        public double ISEERistrettoModalitaCalcoloISRAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloISR);
        }
        public double ISEERistrettoModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloPatrimonioMobiliare);
        }
        /// <summary>
        /// Returns the DetrazionePatrimonioMobiliare text as a number on its own; no subtraction
        /// from the base value is done here.
        /// </summary>
        public double ISEERistrettoModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public double ISEERistrettoModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloPatrimonioImmobiliare);
        }
        public double ISEERistrettoModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public double ISEERistrettoModalitaCalcoloISPAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloISP);
        }
        public double ISEERistrettoModalitaCalcoloISEAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloISE);
        }
        public double ISEERistrettoModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloParametroNucleo);
        }
        public double ISEERistrettoModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloMaggiorazioni);
        }
        public double ISEERistrettoModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEERistrettoModalitaCalcoloScalaEquivalenza);
        }
        /// <summary>
        /// Second group's converters, following the same nineteen-method pattern over the
        /// ISEESocioSanitarioResidenzialeRistretto_ properties. Each reads only its own group's
        /// property and never falls back to the first group when its text is missing.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriScalaEquivalenza);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISEEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISEE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ValoriISP);
        }
        /// <summary>
        /// ModalitaCalcolo converters of the second group, in the same order as the properties.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponenti);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloPatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISP);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloParametroNucleo);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloMaggiorazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_ModalitaCalcoloScalaEquivalenza);
        }
        /// <summary>
        /// Third group's converters, over the ISEERistrettoConComponentiAggiuntive_ properties. The
        /// group's array has no converter, so only the strings appear here.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriScalaEquivalenza);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISEEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISEE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ValoriISP);
        }
        /// <summary>
        /// ModalitaCalcolo converters of the third group, each passing its string straight to
        /// parseDouble.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISP);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza);
        }
        /// <summary>
        /// Fourth group's converters, over the properties carrying both suffixes, in the same order
        /// as the other three groups.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriScalaEquivalenza);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISEEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISEE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ValoriISP);
        }
        /// <summary>
        /// ModalitaCalcolo converters of the fourth group, ending with ScalaEquivalenza just before
        /// the separate ISEE converter.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISR);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISP);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloISE);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloParametroNucleo);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni);
        }
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza);
        }
        /// <summary>
        /// Converter for the separate ISEE string near the end of the property list, with the same
        /// zero fallback as the grouped values.
        /// </summary>
        public double ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEEAsNumber()
        {
            return parseDouble(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEE);
        }
        /// <summary>
        /// Date converters follow, one for each of the five date strings. Each calls parseDate and
        /// so returns DateTime.MinValue for anything other than exact yyyy-MM-dd text.
        /// </summary>
        public DateTime ISEERistrettoDataRilascioAsDate()
        {
            return parseDate(ISEERistrettoDataRilascio);
        }
        /// <summary>
        /// Third group's date, listed before the second group's; the order of methods has no effect
        /// on behaviour.
        /// </summary>
        public DateTime ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_DataRilascioAsDate()
        {
            return parseDate(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEERistrettoConComponentiAggiuntive_DataRilascio);
        }
        /// <summary>
        /// Second group's date converter; it reads only that group's DataRilascio text.
        /// </summary>
        public DateTime ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_DataRilascioAsDate()
        {
            return parseDate(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistretto_DataRilascio);
        }
        /// <summary>
        /// Fourth group's date converter, with the same MinValue fallback.
        /// </summary>
        public DateTime ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_DataRilascioAsDate()
        {
            return parseDate(ISEESocioSanitarioResidenzialeRistrettoComponenteSocioSanitarieResISEESocioSanitarioResidenzialeRistrettoConComponentiAggiuntive_DataRilascio);
        }
        /// <summary>
        /// Converts the separate DataPresentazioneModuloSostitutivo string; a null or malformed
        /// value gives DateTime.MinValue, as the group dates do.
        /// </summary>
        public DateTime DataPresentazioneModuloSostitutivoAsDate()
        {
            return parseDate(DataPresentazioneModuloSostitutivo);
        }
    }
}
