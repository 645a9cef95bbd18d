/*
 * Holds the household members of a declaration and one minor's assessment, keeping every figure
 * and date as raw text and converting it only when a reader method is called. The two household
 * member classes carry only strings. ComponenteMinorenne has two mirrored field groups plus
 * top-level name, CodiceFiscale and ISEE text. Each of its public AsNumber or AsDate methods
 * passes one field to the private parseDouble or parseDate. Nothing is cached, so each call parses
 * the property's current value, and a failed conversion shows up as 0 or DateTime.MinValue rather
 * than as an exception.
 */
using System;
using System.Globalization;

namespace GalmeNo.ISEE {
	/// <summary>
	/// Member of the household as declared, linked to the declarant.
	/// </summary>
	public class ComponenteNucleoFamiliare {
		/// <summary>
		/// Plain auto-properties with no checks. A newly built instance has all four set to null,
		/// and any text, including empty, is accepted.
		/// </summary>
		public string RapportoConDichiarante { get; set; }
		public string Cognome { get; set; }
		public string Nome { get; set; }
		public string CodiceFiscale { get; set; }
	}

	/// <summary>
	/// Member of the restricted household, linked to the beneficiary rather than the declarant.
	/// </summary>
	public class ComponenteNucleoFamiliareRistretto {
		/// <summary>
		/// The relation property has a different name from the one in ComponenteNucleoFamiliare.
		/// The two classes share no base type, so any code that copies one into the other must map
		/// each property by hand.
		/// </summary>
		public string RelazioneConBeneficiario { get; set; }
		public string Cognome { get; set; }
		public string Nome { get; set; }
		public string CodiceFiscale { get; set; }
	}

	/// <summary>
	/// Income assessment for a minor. It holds two parallel groups of fields, Attratta and
	/// Aggiuntiva, with the same shape. Each has a string field and a matching AsNumber/AsDate
	/// reader. Editing one group without the other breaks that symmetry.
	/// </summary>
	public class ComponenteMinorenne {
		/// <summary>
		/// The two bool flags are set from outside this class. No method here reads them or uses
		/// them to choose a group.
		/// </summary>
		public bool ISEEOrdinario { get; set; }
		/// <summary>
		/// Only some fields in this group have a reader. Cognome, Nome, CodiceFiscale and the three
		/// Protocollo fields are never converted and stay as stored text. The
		/// ValoreComponenteAggiuntiva field is read as a number.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaCognome { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaNome { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaCodiceFiscale { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloDSURiferimento { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloDSUComponenteAggiuntiva { get; set; }
		public string ISEEMinoreConComponenteAttratta_ComponenteAttrattaProtocolloMittenteComponenteAggiuntiva { get; set; }
		/// <summary>
		/// Each Valori field has its own AsNumber reader below, so the stored text must use '.' as
		/// the decimal point to read back correctly.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ValoriISE { get; set; }
		public string ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenza { get; set; }
		public string ISEEMinoreConComponenteAttratta_ValoriISEE { get; set; }
		public string ISEEMinoreConComponenteAttratta_ValoriISR { get; set; }
		public string ISEEMinoreConComponenteAttratta_ValoriISP { get; set; }
		/// <summary>
		/// These ModalitaCalcolo fields are also read through AsNumber methods. Any value stored
		/// here that is not numeric reads back as 0.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioni { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISR { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISP { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloISE { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleo { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioni { get; set; }
		public string ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenza { get; set; }
		/// <summary>
		/// Read only through ISEEMinoreConComponenteAttratta_DataRilascioAsDate, so the text must
		/// be exactly yyyy-MM-dd to produce a real date.
		/// </summary>
		public string ISEEMinoreConComponenteAttratta_DataRilascio { get; set; }
		/// <summary>
		/// Same field set and order as the Attratta group, with only the prefix changed. The
		/// readers below rely on that one-for-one match.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaCognome { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaNome { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaCodiceFiscale { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSURiferimento { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloDSUComponenteAggiuntiva { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaProtocolloMittenteComponenteAggiuntiva { get; set; }
		/// <summary>
		/// Numeric fields of this group. They follow the same decimal-point rule as their Attratta
		/// twins.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_ValoriISE { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenza { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ValoriISEE { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ValoriISR { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ValoriISP { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioni { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISR { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISP { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISE { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni { get; set; }
		public string ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza { get; set; }
		/// <summary>
		/// Like its Attratta twin, read only by its own AsDate method.
		/// </summary>
		public string ISEEMinoreConComponenteAggiuntiva_DataRilascio { get; set; }
		/// <summary>
		/// No method in this class reads this flag. ISEEAsNumber still parses ISEE whatever its
		/// value.
		/// </summary>
		public bool ISEENonCalcolabile { get; set; }
		/// <summary>
		/// Top-level identity of the minor. It is kept apart from the names inside the two groups,
		/// and no method here compares them.
		/// </summary>
		public string Cognome { get; set; }
		public string Nome { get; set; }
		public string CodiceFiscale { get; set; }
		/// <summary>
		/// Raw text. ISEEAsNumber converts it with the same rules as the other readers.
		/// </summary>
		public string ISEE { get; set; }

		/// <summary>
		/// Accepts only the exact yyyy-MM-dd form, for example "2021-03-05". Anything else returns
		/// DateTime.MinValue, including null, empty text, "05/03/2021" and a trailing time part.
		/// Callers must test for MinValue rather than catch an exception.
		/// </summary>
		private DateTime parseDate(string date) {
			DateTime d;
			// AssumeLocal marks a parsed result as a local time (Kind Local). The MinValue
			// fallback is Unspecified.
			if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out d)) {
				// Examples traced through TryParseExact: "2021-3-5" fails because MM and dd need
				// two digits, and "2021-02-30" fails because that day does not exist. Both fall
				// back here.
				d = DateTime.MinValue;
			}

			// On success the value is midnight of the parsed day, since the format has no time
			// part.
			return d;
		}

		/// <summary>
		/// Never throws. Null, empty or unparsable text becomes 0, which cannot be told apart from
		/// a real "0".
		/// </summary>
		private double parseDouble(string num) {
			// The out variable is always assigned, either by TryParse or by the fallback below, so
			// the method returns a value on every path.
			double n;
			// NumberStyles.Any with the invariant culture reads '.' as the decimal point and ','
			// as a group separator. So "1,234.50" gives 1234.5, and "1234,50" gives 123450 rather
			// than 1234.5. Leading or trailing spaces, a sign, parentheses for a negative number
			// and exponents are also accepted.
			if (!double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out n)) {
				// Examples: null, "", "n/a" and "1.2.3" all reach this branch and give 0.
				n = 0;
			}

			// The parsed value is returned unrounded. For instance "1e3" gives 1000 and " -15.5 "
			// gives -15.5.
			return n;
		}

		/// <summary>
		/// Each AsNumber reader below only passes its string field to parseDouble. It shares the 0
		/// fallback and the comma handling described there.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntivaAsNumber() {
			// For example, a stored "18500.75" returns 18500.75, while null returns 0, the same as
			// a stored "0".
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ComponenteAttrattaValoreComponenteAggiuntiva);
		}
		public double ISEEMinoreConComponenteAttratta_ValoriISEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ValoriISE);
		}
		/// <summary>
		/// Comma trap worked through: "2.04" returns 2.04, but "2,04" is read with ',' as a group
		/// separator and returns 204.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenzaAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ValoriScalaEquivalenza);
		}
		/// <summary>
		/// Same 0 fallback, so callers cannot use the result to tell a missing value from a real
		/// zero.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ValoriISEEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ValoriISEE);
		}
		public double ISEEMinoreConComponenteAttratta_ValoriISRAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ValoriISR);
		}
		public double ISEEMinoreConComponenteAttratta_ValoriISPAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ValoriISP);
		}
		/// <summary>
		/// The ModalitaCalcolo readers start here. Each one reads just its own field, and none of
		/// them combines or checks values from other fields.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponenti);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloSommaRedditiComponentiCorrente);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioniAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazioni);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISRAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloISR);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloPatrimonioImmobiliare);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISPAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloISP);
		}
		/// <summary>
		/// Reads only the ModalitaCalcolo ISE field. The Valori ISE field is read separately by
		/// ISEEMinoreConComponenteAttratta_ValoriISEAsNumber.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloISEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloISE);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleoAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloParametroNucleo);
		}
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioniAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloMaggiorazioni);
		}
		/// <summary>
		/// Last Attratta reader. A field added to this group needs its reader here and a twin in
		/// the Aggiuntiva group to keep the groups matched.
		/// </summary>
		public double ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenzaAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenza);
		}
		/// <summary>
		/// Same readers for the Aggiuntiva group. They mirror the Attratta ones one for one.
		/// </summary>
		public double ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntivaAsNumber() {
			// Reads the Aggiuntiva field only and never falls back to the Attratta value, so an
			// empty Aggiuntiva group reads as zeros.
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ComponenteAggiuntivaValoreComponenteAggiuntiva);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ValoriISEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ValoriISE);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenzaAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ValoriScalaEquivalenza);
		}
		/// <summary>
		/// As with the Attratta reader, "1234,50" gives 123450 here.
		/// </summary>
		public double ISEEMinoreConComponenteAggiuntiva_ValoriISEEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ValoriISEE);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ValoriISRAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ValoriISR);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ValoriISPAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ValoriISP);
		}
		/// <summary>
		/// ModalitaCalcolo readers for this group, in the same order as the Attratta ones.
		/// </summary>
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponenti);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloSommaRedditiComponentiCorrente);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioniAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazioni);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISRAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISR);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioMobiliare);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloPatrimonioImmobiliare);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloDetrazionePatrimonioImmobiliare);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISPAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISP);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISEAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloISE);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleoAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloParametroNucleo);
		}
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioniAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloMaggiorazioni);
		}
		/// <summary>
		/// Last Aggiuntiva reader. It matches
		/// ISEEMinoreConComponenteAttratta_ModalitaCalcoloScalaEquivalenzaAsNumber.
		/// </summary>
		public double ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenzaAsNumber() {
			return this.parseDouble(this.ISEEMinoreConComponenteAggiuntiva_ModalitaCalcoloScalaEquivalenza);
		}

		/// <summary>
		/// Reads the top-level ISEE text. An absent or unreadable value also gives 0 here.
		/// </summary>
		public double ISEEAsNumber() {
			// Does not look at either group or at the ISEEOrdinario and ISEENonCalcolabile flags.
			// It returns whatever the ISEE text parses to.
			return this.parseDouble(this.ISEE);
		}

		/// <summary>
		/// Returns DateTime.MinValue when the release date is missing or not in yyyy-MM-dd form.
		/// </summary>
		public DateTime ISEEMinoreConComponenteAttratta_DataRilascioAsDate() {
			// A value with a time part, such as "2021-03-05T10:00", fails the exact format. So
			// does one with surrounding spaces, since no whitespace style is passed.
			return this.parseDate(this.ISEEMinoreConComponenteAttratta_DataRilascio);
		}
		/// <summary>
		/// Same rule as the Attratta date: MinValue stands for a missing or badly formed date.
		/// </summary>
		public DateTime ISEEMinoreConComponenteAggiuntiva_DataRilascioAsDate() {
			// A successful result has Kind Local and the MinValue fallback has Kind Unspecified,
			// so tests should compare against DateTime.MinValue rather than check Kind.
			return this.parseDate(this.ISEEMinoreConComponenteAggiuntiva_DataRilascio);
		}
	}
}
