/*
 * Carries one person's ISEE data, almost all of it as strings, in three parallel groups of fields
 * told apart by their name prefixes, plus a top-level ISEE value and identity fields. Two of the
 * groups also hold arrays of ComponenteAttrattaAggiuntiva entries. Typed access goes through the
 * public AsNumber and AsDate accessors. Each one reads a single string property and passes it to
 * one of two private parsers, so the strings are the only state and every call parses afresh. A
 * failed parse does not throw: numbers fall back to 0 and dates to DateTime.MinValue.
 */
using System;
using System.Globalization;

namespace GalmeNo.ISEE
{
    /// <summary>
    /// A plain property bag with no constructor or validation. Each string and array starts null
    /// and each Boolean false until a caller assigns it, so the accessors return 0 or
    /// DateTime.MinValue for unset strings.
    /// </summary>
    public class ComponenteSocioSanitarieResidenziale
    {
        public Boolean ISEEOrdinario { get; set; }
        /// <summary>
        /// The five Valori fields and fourteen ModalitaCalcolo fields of this prefix each have a
        /// matching AsNumber accessor below. Stored text should use invariant format, with '.' as
        /// the decimal mark, or the accessor misreads it.
        /// </summary>
        public String ISEESocioSanitarioResidenziale_ValoriISE { get; set; }
        public String ISEESocioSanitarioResidenziale_ValoriScalaEquivalenza { get; set; }
        public String ISEESocioSanitarioResidenziale_ValoriISEE { get; set; }
        public String ISEESocioSanitarioResidenziale_ValoriISR { get; set; }
        public String ISEESocioSanitarioResidenziale_ValoriISP { get; set; }
        /// <summary>
        /// The ModalitaCalcolo fields are strings too and are parsed the same way as the Valori
        /// ones; nothing checks that they are numeric before an accessor is called.
        /// </summary>
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazioni { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloISR { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloISP { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloISE { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloParametroNucleo { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloMaggiorazioni { get; set; }
        public String ISEESocioSanitarioResidenziale_ModalitaCalcoloScalaEquivalenza { get; set; }
        /// <summary>
        /// Read by ISEESocioSanitarioResidenziale_DataRilascioAsDate, which accepts only the exact
        /// yyyy-MM-dd shape.
        /// </summary>
        public String ISEESocioSanitarioResidenziale_DataRilascio { get; set; }
        /// <summary>
        /// Array of additional components for this group. The class neither parses nor totals it,
        /// so callers iterate it themselves, allowing for null, and call
        /// ValoreComponenteAggiuntivaAsNumber on each entry.
        /// </summary>
        public ComponenteAttrattaAggiuntiva[] ISEEOrdinarioConComponentiAggiuntive_ComponenteAggiuntiva { get; set; }
        /// <summary>
        /// Second group, with the same nineteen numeric strings and release date as the
        /// ISEESocioSanitarioResidenziale_ group and its own accessors further down.
        /// </summary>
        public String ISEEOrdinarioConComponentiAggiuntive_ValoriISE { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ValoriScalaEquivalenza { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ValoriISEE { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ValoriISR { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ValoriISP { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazioni { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISR { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISP { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISE { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloParametroNucleo { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza { get; set; }
        public String ISEEOrdinarioConComponentiAggiuntive_DataRilascio { get; set; }
        /// <summary>
        /// Third group, with the same field layout. A string property added to any group needs its
        /// own AsNumber or AsDate accessor, because none is generated or shared by name.
        /// </summary>
        public ComponenteAttrattaAggiuntiva[] ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ComponenteAggiuntiva { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISE { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriScalaEquivalenza { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISEE { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISR { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISP { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazioni { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISR { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISP { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISE { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloParametroNucleo { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza { get; set; }
        public String ISEESocioSanitarioResidenzialeConComponentiAggiuntive_DataRilascio { get; set; }
        /// <summary>
        /// The accessors ignore this flag and the ISEEOrdinario flag: a group's AsNumber methods
        /// parse its strings whatever the flags hold.
        /// </summary>
        public Boolean ISEENonCalcolabile { get; set; }
        /// <summary>
        /// Identity fields are kept as given; no accessor parses or normalises them.
        /// </summary>
        public String Cognome { get; set; }
        public String Nome { get; set; }
        public String CodiceFiscale { get; set; }
        /// <summary>
        /// Top-level value outside the three groups, parsed by ISEEAsNumber.
        /// </summary>
        public String ISEE { get; set; }
        /// <summary>
        /// Turns a yyyy-MM-dd string into a DateTime read as local time, or DateTime.MinValue when
        /// it doesn't match.
        /// </summary>
        private DateTime parseDate(String date)
        {
            DateTime result;
            // TryParseExact with invariant culture requires a year, month and day joined by
            // hyphens and nothing else. A trailing time part, slashes or surrounding spaces make
            // it fail, as does null.
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out result))
            {
                // MinValue marks a missing or malformed date. Compare against it before using the
                // result, since it sorts earlier than any real date and would pass "before"
                // checks.
                result = DateTime.MinValue;
            }
            return result;
        }  

        /// <summary>
        /// Same parser as in ComponenteAttrattaAggiuntiva: NumberStyles.Any with invariant culture,
        /// returning 0 on any failure.
        /// </summary>
        private Double parseDouble(String num)
        {
            Double result;
            // NumberStyles.Any allows surrounding spaces, a sign, parentheses, thousands
            // separators and an exponent, so " 12.5 " gives 12.5 and "(500)" gives -500. Under
            // invariant culture a comma is only a group separator, so "1234,50" gives 123450, not
            // 1234.5.
            if (!Double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                // Null, empty and unparsable text all end here, so callers get 0 and cannot tell a
                // missing value from a stored zero.
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Each accessor below parses its property on every call and caches nothing, so assigning
        /// the string later changes what the next call returns.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ValoriISEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ValoriISE);
        }

        /// <summary>
        /// Returns 0 when the field is unset. A caller dividing by this result gets infinity or NaN
        /// from double arithmetic, not an exception.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ValoriScalaEquivalenza);
        }

        public Double ISEESocioSanitarioResidenziale_ValoriISEEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ValoriISEE);
        }

        /// <summary>
        /// Parsing is per field: an invalid ISR string gives 0 here without affecting the group's
        /// other accessors.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ValoriISRAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ValoriISR);
        }

        public Double ISEESocioSanitarioResidenziale_ValoriISPAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ValoriISP);
        }

        /// <summary>
        /// The ModalitaCalcolo accessors start here. They use the same fallback, so non-numeric
        /// text yields 0 just like a missing value.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponenti);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }

        /// <summary>
        /// Thousands separators are accepted, so "12,345.60" returns 12345.6.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }

        /// <summary>
        /// Never throws on bad input: TryParse absorbs null and format failures, unlike a direct
        /// Double.Parse.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazioni);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloISR);
        }

        /// <summary>
        /// Letters anywhere, as in "10 abc", make the whole parse fail and return 0.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioMobiliare);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }

        /// <summary>
        /// An exponent is accepted because NumberStyles.Any includes it, so "1.5e2" returns 150.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloPatrimonioImmobiliare);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }

        /// <summary>
        /// Each result stands alone; nothing here derives ISP from ISE or any other field.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloISP);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloISE);
        }

        /// <summary>
        /// A trailing sign is also accepted by NumberStyles.Any, so "3-" returns -3.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloParametroNucleo);
        }

        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloMaggiorazioni);
        }

        /// <summary>
        /// Last accessor of the first group. Each of the nineteen numeric strings of
        /// ISEESocioSanitarioResidenziale_ has exactly one accessor above.
        /// </summary>
        public Double ISEESocioSanitarioResidenziale_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenziale_ModalitaCalcoloScalaEquivalenza);
        }

        /// <summary>
        /// The second group's accessors mirror the first group's in order and behaviour, reading
        /// the ISEEOrdinarioConComponentiAggiuntive_ strings instead.
        /// </summary>
        public Double ISEEOrdinarioConComponentiAggiuntive_ValoriISEAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ValoriISE);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ValoriScalaEquivalenza);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ValoriISEEAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ValoriISEE);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ValoriISRAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ValoriISR);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ValoriISPAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ValoriISP);
        }

        /// <summary>
        /// The text becomes a double, so a very long digit string loses precision beyond roughly 15
        /// to 17 significant digits instead of failing.
        /// </summary>
        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazioni);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISR);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }

        /// <summary>
        /// Parsing ignores the machine's regional settings, so the same text gives the same number
        /// on every system.
        /// </summary>
        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISP);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloISE);
        }

        /// <summary>
        /// An explicit leading sign is fine, so "+7" returns 7.
        /// </summary>
        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloParametroNucleo);
        }

        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni);
        }

        /// <summary>
        /// Ends the second group: nineteen accessors, matching the
        /// ISEEOrdinarioConComponentiAggiuntive_ string properties one to one.
        /// </summary>
        public Double ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEEOrdinarioConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza);
        }

        /// <summary>
        /// The third group's accessors follow the same pattern over the
        /// ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ strings. None of them reads that
        /// group's component array.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISE);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriScalaEquivalenza);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISEEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISEE);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISRAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISR);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISPAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ValoriISP);
        }

        /// <summary>
        /// Whitespace around the number is tolerated, so "  800 " returns 800.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponenti);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloSommaRedditiComponentiCorrente);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazioniAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazioni);
        }

        /// <summary>
        /// A bare sign or lone separator such as "-" or "." has no digits, fails to parse and
        /// returns 0.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISRAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISR);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioMobiliare);
        }

        /// <summary>
        /// The result is a double, not decimal, so values like "0.1" are held as the nearest binary
        /// fraction.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioMobiliare);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloPatrimonioImmobiliare);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
        }

        /// <summary>
        /// Two decimal points, as in "1.2.3", make the whole parse fail and return 0 rather than a
        /// partial number.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISPAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISP);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISEAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloISE);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloParametroNucleoAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloParametroNucleo);
        }

        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloMaggiorazioniAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloMaggiorazioni);
        }

        /// <summary>
        /// Closes the third group: nineteen accessors, one per numeric string of the group.
        /// </summary>
        public Double ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenzaAsNumber()
        {
            return parseDouble(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_ModalitaCalcoloScalaEquivalenza);
        }

        /// <summary>
        /// Parses the top-level ISEE string on its own. The grouped ISEE values are parsed from
        /// their own fields and are never compared with it here.
        /// </summary>
        public Double ISEEAsNumber()
        {
            return parseDouble(this.ISEE);
        }

        /// <summary>
        /// Only the three DataRilascio strings have date accessors. Because the format has no time
        /// part, a successful result is at midnight of the parsed day.
        /// </summary>
        public DateTime ISEESocioSanitarioResidenziale_DataRilascioAsDate()
        {
            return parseDate(this.ISEESocioSanitarioResidenziale_DataRilascio);
        }

        /// <summary>
        /// Returns the second group's release date under the same yyyy-MM-dd rule. An unset field
        /// gives DateTime.MinValue, not null, since DateTime is a value type.
        /// </summary>
        public DateTime ISEEOrdinarioConComponentiAggiuntive_DataRilascioAsDate()
        {
            return parseDate(this.ISEEOrdinarioConComponentiAggiuntive_DataRilascio);
        }

        /// <summary>
        /// Third group's release date. Each group's date is parsed separately, so one malformed
        /// field doesn't affect the other two.
        /// </summary>
        public DateTime ISEESocioSanitarioResidenzialeConComponentiAggiuntive_DataRilascioAsDate()
        {
            return parseDate(this.ISEESocioSanitarioResidenzialeConComponentiAggiuntive_DataRilascio);
        }
    }
}
