/*
 * Holds one student's university ISEE record as text, with accessors that turn chosen fields into
 * numbers or dates each time they are called. Setters store raw strings as given, and nothing is
 * checked or converted on assignment. Every AsNumber method passes its field to parseDouble and
 * every AsDate method passes its field to parseDate, so those two private helpers hold all the
 * conversion rules. Neither helper throws: empty, null or unreadable text comes back as 0 or
 * DateTime.MinValue, so a caller cannot tell a missing value from a real zero without looking at
 * the string.
 */
using System;
using System.Globalization;

namespace GalmeNo.ISEE
{
    /// <summary>
    /// A property bag with no constructor, so every string and array property starts as null; on a
    /// fresh instance every AsNumber accessor returns 0 and every AsDate accessor returns
    /// DateTime.MinValue. Property names follow a Group_Field pattern across five groups that share
    /// most suffixes, and numeric or date fields in each group have a matching accessor further
    /// down, so adding a field that must be read as a number or date means adding its accessor too.
    /// </summary>
    public class ComponenteStudenteUniversitario
    {
        /// <summary>
        /// Plain flags that no code in this class reads; they do not change what the accessors
        /// return or which group's fields are filled.
        /// </summary>
        public bool ISEEOrdinario {get;set;}
        /// <summary>
        /// Setting this does not clear or blank any stored value, and the accessors keep parsing
        /// whatever text the group fields hold.
        /// </summary>
        public bool ISEENonCalcolabile {get;set;}
        /// <summary>
        /// Identity strings are kept as text only and have no parsed accessor, so they come back
        /// exactly as assigned, including case and spacing.
        /// </summary>
        public string Cognome {get;set;}
        public string Nome {get;set;}
        public string CodiceFiscale {get;set;}
        /// <summary>
        /// Headline value stored as text; ISEEAsNumber reads it with the same parseDouble rules as
        /// every group value.
        /// </summary>
        public string ISEE {get;set;}
        /// <summary>
        /// First group: seven single-component fields, then five Valori fields, fourteen
        /// ModalitaCalcolo fields and one DataRilascio date, a shape the next group repeats field
        /// for field with a different prefix.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaCognome {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaNome {get;set;}
        /// <summary>
        /// Like the name fields, this code is never parsed, so any letters and digits in it are
        /// kept as assigned.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaCodiceFiscale {get;set;}
        /// <summary>
        /// The three protocol strings in each group have no AsNumber accessor, so leading zeros,
        /// letters or separators in them are kept intact.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaProtocolloDSURiferimento {get;set;}
        /// <summary>
        /// The only field of the seven component fields that has a numeric accessor; it is read
        /// through
        /// ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaProtocolloDSUComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaProtocolloMittenteComponenteAggiuntiva {get;set;}
        /// <summary>
        /// Each of the five Valori fields has its own AsNumber accessor, so the text is expected in
        /// the invariant numeric format that parseDouble accepts.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ValoriISE {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ValoriScalaEquivalenza {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ValoriISEE {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ValoriISR {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ValoriISP {get;set;}
        /// <summary>
        /// All fourteen ModalitaCalcolo fields in this group have AsNumber accessors, so they are
        /// treated as numbers in the same invariant format, not as free-form labels.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazioni {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISR {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISP {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISE {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloParametroNucleo {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloMaggiorazioni {get;set;}
        public string ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloScalaEquivalenza {get;set;}
        /// <summary>
        /// Read through ISEEUniversitarioConComponenteAttratta_DataRilascioAsDate, which accepts
        /// only the exact yyyy-MM-dd form; anything else becomes DateTime.MinValue.
        /// </summary>
        public string ISEEUniversitarioConComponenteAttratta_DataRilascio {get;set;}
        /// <summary>
        /// Second group, with Aggiuntiva in place of Attratta in every component field name but the
        /// same seven, five, fourteen and one layout; its accessors follow the same pattern.
        /// </summary>
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaCognome {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaNome {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaCodiceFiscale {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSURiferimento {get;set;}
        /// <summary>
        /// Only numeric field among this group's component fields; the names, code and protocols
        /// stay text.
        /// </summary>
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSUComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloMittenteComponenteAggiuntiva {get;set;}
        /// <summary>
        /// Valori for this group, each parsed on demand by its matching AsNumber accessor.
        /// </summary>
        public string ISEEUniversitarioConComponenteAggiuntiva_ValoriISE {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ValoriScalaEquivalenza {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ValoriISEE {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ValoriISR {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ValoriISP {get;set;}
        /// <summary>
        /// Same fourteen ModalitaCalcolo suffixes as the first group, each with an AsNumber
        /// accessor.
        /// </summary>
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazioni {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISR {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISP {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISE {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni {get;set;}
        public string ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza {get;set;}
        /// <summary>
        /// Parsed by ISEEUniversitarioConComponenteAggiuntiva_DataRilascioAsDate under the
        /// yyyy-MM-dd rule.
        /// </summary>
        public string ISEEUniversitarioConComponenteAggiuntiva_DataRilascio {get;set;}
        /// <summary>
        /// Third group replaces the seven single-component fields with an array of
        /// ComponenteNucleoFamiliare; no accessor touches it, so it may stay null and callers must
        /// check before iterating. With no ValoreComponenteAggiuntiva field here, this group's
        /// accessors start with ValoriISE.
        /// </summary>
        public ComponenteNucleoFamiliare[] ISEEUniversitarioConStudenteAttratto_NucleoFamiliareAttrattoComponente {get;set;}
        /// <summary>
        /// Five Valori fields for this group, each with an AsNumber accessor.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttratto_ValoriISE {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ValoriScalaEquivalenza {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ValoriISEE {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ValoriISR {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ValoriISP {get;set;}
        /// <summary>
        /// Fourteen ModalitaCalcolo fields with the same suffixes and numeric accessors as the
        /// other groups.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponenti {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponentiCorrente {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISR {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISP {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISE {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloParametroNucleo {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloMaggiorazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloScalaEquivalenza {get;set;}
        /// <summary>
        /// Read through ISEEUniversitarioConStudenteAttratto_DataRilascioAsDate.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttratto_DataRilascio {get;set;}
        /// <summary>
        /// Fourth group joins the array of the third group with the single attracted component
        /// fields of the first; the array has no accessor and defaults to null like the others.
        /// </summary>
        public ComponenteNucleoFamiliare[] ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_NucleoFamiliareAttrattoComponente {get;set;}
        /// <summary>
        /// Found only in this group, with no accessor, so it is kept and returned as raw text.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttratta {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaCognome {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaNome {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaCodiceFiscale {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaProtocolloDSURiferimento {get;set;}
        /// <summary>
        /// The one component field in this group with a numeric accessor.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaProtocolloDSUComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaProtocolloMittenteComponenteAggiuntiva {get;set;}
        /// <summary>
        /// Valori for this group, parsed by the matching AsNumber accessors.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriScalaEquivalenza {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISEE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISR {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISP {get;set;}
        /// <summary>
        /// Fourteen ModalitaCalcolo fields, each with a numeric accessor.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISR {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISP {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloParametroNucleo {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloMaggiorazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloScalaEquivalenza {get;set;}
        /// <summary>
        /// Read through ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_DataRilascioAsDate.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_DataRilascio {get;set;}
        /// <summary>
        /// Fifth group joins the array with the single Aggiuntiva component fields of the second
        /// group; as in the other array groups, nothing here reads the array or guards against
        /// null.
        /// </summary>
        public ComponenteNucleoFamiliare[] ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_NucleoFamiliareAttrattoComponente {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaCognome {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaNome {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaCodiceFiscale {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSURiferimento {get;set;}
        /// <summary>
        /// Only numeric field among this group's seven component fields.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSUComponenteAggiuntiva {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaProtocolloMittenteComponenteAggiuntiva {get;set;}
        /// <summary>
        /// Valori for this group, parsed by the matching AsNumber accessors.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriScalaEquivalenza {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISEE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISR {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISP {get;set;}
        /// <summary>
        /// Fourteen ModalitaCalcolo fields, each with a numeric accessor.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISR {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISP {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISE {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloParametroNucleo {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni {get;set;}
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza {get;set;}
        /// <summary>
        /// Read through
        /// ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_DataRilascioAsDate.
        /// </summary>
        public string ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_DataRilascio {get;set;}
        /// <summary>
        /// Every accessor from here on re-parses its string on each call with no caching, so the
        /// result always reflects the text stored at that moment; assigning a new string changes
        /// the next call's result. A null or unreadable field gives 0, not an exception.
        /// </summary>
        public double ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva); }
        public double ISEEUniversitarioConComponenteAttratta_ValoriISEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ValoriISE); }
        public double ISEEUniversitarioConComponenteAttratta_ValoriScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ValoriScalaEquivalenza); }
        public double ISEEUniversitarioConComponenteAttratta_ValoriISEEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ValoriISEE); }
        public double ISEEUniversitarioConComponenteAttratta_ValoriISRAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ValoriISR); }
        public double ISEEUniversitarioConComponenteAttratta_ValoriISPAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ValoriISP); }
        /// <summary>
        /// ModalitaCalcolo accessors for the first group, one per field in the same order as the
        /// properties.
        /// </summary>
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazioniAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazioni); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISRAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISR); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISPAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISP); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloISE); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloParametroNucleoAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloParametroNucleo); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloMaggiorazioniAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloMaggiorazioni); }
        public double ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAttratta_ModalitaCalcoloScalaEquivalenza); }
        /// <summary>
        /// Accessors for the second group, in the same order as its properties: component value
        /// first, then the five Valori, then the fourteen ModalitaCalcolo fields.
        /// </summary>
        public double ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntivaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ValoriISEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ValoriISE); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ValoriScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ValoriScalaEquivalenza); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ValoriISEEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ValoriISEE); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ValoriISRAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ValoriISR); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ValoriISPAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ValoriISP); }
        /// <summary>
        /// ModalitaCalcolo accessors for the second group.
        /// </summary>
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazioniAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazioni); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISRAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISR); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISPAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISP); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISEAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloISE); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloParametroNucleoAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioniAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni); }
        public double ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza); }
        /// <summary>
        /// Accessors for the third group start at ValoriISE because the group has no
        /// ValoreComponenteAggiuntiva field; the array field has no accessor.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttratto_ValoriISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ValoriISE); }
        public double ISEEUniversitarioConStudenteAttratto_ValoriScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ValoriScalaEquivalenza); }
        public double ISEEUniversitarioConStudenteAttratto_ValoriISEEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ValoriISEE); }
        public double ISEEUniversitarioConStudenteAttratto_ValoriISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ValoriISR); }
        public double ISEEUniversitarioConStudenteAttratto_ValoriISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ValoriISP); }
        /// <summary>
        /// ModalitaCalcolo accessors for the third group.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponentiAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponenti); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloSommaRedditiComponentiCorrente); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazioni); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISR); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloPatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloDetrazionePatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISP); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloISE); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloParametroNucleoAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloParametroNucleo); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloMaggiorazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloMaggiorazioni); }
        public double ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttratto_ModalitaCalcoloScalaEquivalenza); }
        /// <summary>
        /// Fourth group's accessors, again opening with the component value; its extra
        /// ComponenteAttratta string has no accessor.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriScalaEquivalenza); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISEEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISEE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISR); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ValoriISP); }
        /// <summary>
        /// ModalitaCalcolo accessors for the fourth group.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazioni); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISR); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISP); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloISE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloParametroNucleoAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloParametroNucleo); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloMaggiorazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloMaggiorazioni); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_ModalitaCalcoloScalaEquivalenza); }
        /// <summary>
        /// Fifth group's accessors, opening with the Aggiuntiva component value.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntivaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriScalaEquivalenza); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISEEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISEE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISR); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ValoriISP); }
        /// <summary>
        /// ModalitaCalcolo accessors for the fifth group.
        /// </summary>
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazioni); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISRAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISR); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISPAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISP); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISEAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloISE); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloParametroNucleoAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloParametroNucleo); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloMaggiorazioniAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni); }
        public double ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenzaAsNumber() { return parseDouble(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza); }
        /// <summary>
        /// Reads the headline ISEE text: "12345.67" gives 12345.67, "12,345.67" gives 12345.67
        /// because the comma counts as a group separator, and an empty or null string gives 0.
        /// </summary>
        public double ISEEAsNumber() { return parseDouble(ISEE); }
        /// <summary>
        /// Five date accessors, one for each group's DataRilascio field, all sharing the strict
        /// yyyy-MM-dd rule of parseDate.
        /// </summary>
        public DateTime ISEEUniversitarioConComponenteAttratta_DataRilascioAsDate() { return parseDate(ISEEUniversitarioConComponenteAttratta_DataRilascio); }
        public DateTime ISEEUniversitarioConComponenteAggiuntiva_DataRilascioAsDate() { return parseDate(ISEEUniversitarioConComponenteAggiuntiva_DataRilascio); }
        public DateTime ISEEUniversitarioConStudenteAttratto_DataRilascioAsDate() { return parseDate(ISEEUniversitarioConStudenteAttratto_DataRilascio); }
        public DateTime ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_DataRilascioAsDate() { return parseDate(ISEEUniversitarioConStudenteAttrattoEComponenteAttratta_DataRilascio); }
        public DateTime ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_DataRilascioAsDate() { return parseDate(ISEEUniversitarioConStudenteAttrattoEComponenteAggiuntiva_DataRilascio); }

        /// <summary>
        /// Turns text of the exact form yyyy-MM-dd into a DateTime, returning DateTime.MinValue
        /// instead of throwing when the text is null, empty or in any other form. Callers detect a
        /// missing or bad date by comparing the result with DateTime.MinValue.
        /// </summary>
        private DateTime parseDate(string date) {
            DateTime res;
            // TryParseExact needs the whole string to match the pattern: a four-digit year,
            // two-digit month and two-digit day joined by hyphens. No whitespace style is given,
            // so surrounding spaces make it fail, as does an added time part or a slash-separated
            // date. AssumeLocal gives a result of Kind Local at midnight, since the pattern
            // carries no time or offset; comparing it with UTC dates without converting would
            // shift it by the local offset.
            if (!DateTime.TryParseExact(
              date,
              "yyyy-MM-dd",
              CultureInfo.InvariantCulture,
              DateTimeStyles.AssumeLocal,
              out res
            )){
                // Fallback for every failed parse, including a null field, so each AsDate accessor
                // returns a value and never throws.
                res = DateTime.MinValue;
            }
            // Holds either the parsed local-midnight date or DateTime.MinValue from the fallback.
            return res;
        }

        /// <summary>
        /// Turns text into a double under the invariant culture, returning 0 instead of throwing
        /// when the text is null, empty or not a number. Since 0 also comes from real zero text, a
        /// caller who needs to know a value was absent must check the string.
        /// </summary>
        private double parseDouble(string num) {
            double res;
            // NumberStyles.Any with the invariant culture takes a dot as the decimal point and a
            // comma as a group separator, and allows surrounding whitespace, a leading or trailing
            // sign, parentheses for negatives and an exponent. Examples: " 42 " gives 42,
            // "(150.5)" gives -150.5, "1.5e3" gives 1500. Because the culture is fixed, the same
            // text parses the same way on any machine.
            if (!Double.TryParse(
              num,
                            NumberStyles.Any,
              CultureInfo.InvariantCulture,
              out res
            )){
                // Fallback for every failed parse, so a malformed or missing field reads as 0 in
                // any sum or comparison that uses the accessors.
                res = 0;
            }
            // Returns either the parsed value or the 0 fallback; no rounding or range check is
            // applied.
            return res;
        }
    }
}
