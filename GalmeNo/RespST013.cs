/*
 * Holds a large record as init-only properties: scalar values kept as strings, and arrays of
 * ComponenteNucleoFamiliare, ComponenteMinorenne, ComponenteStudenteUniversitario,
 * ComponenteSocioSanitarieResidenziale, Ridotto, DiscordanzeContestazione and OmissioneDifformita
 * from GalmeNo.ISEE. Numeric fields are read through AsNumber methods backed by parseDouble, which
 * falls back to 0.0. Date fields are read through AsDate methods backed by parseDate, which falls
 * back to DateTime.MinValue. Neither helper throws on bad text. RespST013Inner derives from
 * RespBase and exposes one instance through response.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;

using GalmeNo.ISEE;

namespace GalmeNo
{
    public class RespST013
    {
        /// <summary>
        /// Each array property is null, not empty, until it is set, so enumerating code has to
        /// allow for null.
        /// </summary>
        public ComponenteNucleoFamiliare[] OrdinarioNucleoFamiliareComponente { get; init; }
        /// <summary>
        /// Scalar values are kept exactly as strings. The methods below convert them on each call,
        /// and fields without a method, such as NumeroProtocolloDSU or VariazioneTipoVariazione,
        /// are only available as text.
        /// </summary>
        public string OrdinarioISEEOrdinarioValoriISE { get; init; }
        public string OrdinarioISEEOrdinarioValoriScalaEquivalenza { get; init; }
        public string OrdinarioISEEOrdinarioValoriISEE { get; init; }
        public string OrdinarioISEEOrdinarioValoriISR { get; init; }
        public string OrdinarioISEEOrdinarioValoriISP { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente { get; init;}
        public string OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISR { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISP { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloISE { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni { get; init; }
        public string OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza { get; init; }
        public string OrdinarioISEEOrdinarioDataRilascio { get; init; }
        public ComponenteMinorenne[] OrdinarioISEEMinorenneComponenteMinorenne { get; init; }
        public ComponenteStudenteUniversitario[] OrdinarioISEEUniversitarioStudenteUniversitario { get; init; }
        public ComponenteSocioSanitarieResidenziale[]
            OrdinarioISEESocioSanitarioResidenzialeComponenteSocioSanitarieResidenziale { get; init; }
        public string OrdinarioCorrente { get; init; }
        public string OrdinarioDataPresentazioneModuloSostitutivo { get; init; }
        public string OrdinarioProtocolloDSUModuloSostitutivo { get; init; }
        public Ridotto[] Ridotto { get; init; }
        public DiscordanzeContestazione[] VariazioneDiscordanzeContestazione { get; init; }
        public string VariazioneTipoVariazione { get; init; }
        public string VariazioneNumeroProtocolloDSUVariata { get; init; }
        public string VariazioneDataPresentazioneDSUVariata { get; init; }
        public string VariazioneNumeroProtocolloMittenteDSUVariata { get; init; }
        public string VariazioneNoteVariazione { get; init; }
        public OmissioneDifformita[] OmissioneDifformita { get; init; }
        public string CodiceFiscaleDichiarante { get; init; }
        public string NumeroProtocolloDSU { get; init; }
        public string DataPresentazione { get; init; }
        public string DataValidita { get; init; }
        public string ProtocolloMittente { get; init; }
        public string DataScadenzaDSUCorrente { get; init; }

        /// <summary>
        /// Accepts only the exact yyyy-MM-dd form under the invariant culture and returns midnight
        /// with Kind Local. Null, empty or differently shaped input, such as a value with a time
        /// part, returns DateTime.MinValue, the same value as default(DateTime).
        /// </summary>
        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }

        /// <summary>
        /// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a leading or
        /// trailing sign, parentheses as a minus sign, an exponent, the invariant currency symbol,
        /// '.' as the decimal point and ',' as a group separator. For example, " 12,500.75 " gives
        /// 12500.75, "(250)" gives -250 and "1.5E3" gives 1500. A comma is never taken as the
        /// decimal point.
        /// </summary>
        private double parseDouble(string num)
        {
            // Null, empty or non-numeric text falls back to 0.0, which is indistinguishable from a
            // genuine zero. When that difference matters, the string property has to be checked
            // directly.
            if(!double.TryParse(num, NumberStyles.Any,
                CultureInfo.InvariantCulture, out var dbl))
                dbl = 0.0;
            return dbl;
        }

        /// <summary>
        /// Every AsNumber method parses its string again on each call. Since the source is
        /// init-only, repeated calls on one instance return the same double.
        /// </summary>
        public double OrdinarioISEEOrdinarioValoriISEAsNumber() => parseDouble(this.OrdinarioISEEOrdinarioValoriISE);
        public double OrdinarioISEEOrdinarioValoriScalaEquivalenzaAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioValoriScalaEquivalenza);
        public double OrdinarioISEEOrdinarioValoriISEEAsNumber() => parseDouble(this.OrdinarioISEEOrdinarioValoriISEE);
        public double OrdinarioISEEOrdinarioValoriISRAsNumber() => parseDouble(this.OrdinarioISEEOrdinarioValoriISR);
        public double OrdinarioISEEOrdinarioValoriISPAsNumber() => parseDouble(this.OrdinarioISEEOrdinarioValoriISP);
        public double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponenti);
        public double OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrenteAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloSommaRedditiComponentiCorrente);
        public double OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliareAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloRedditoFigurativoPatrimonioMobiliare);
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazioniAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloDetrazioni);
        public double OrdinarioISEEOrdinarioModalitaCalcoloISRAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloISR);
        public double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliareAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioMobiliare);
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliareAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioMobiliare);
        public double OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliareAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloPatrimonioImmobiliare);
        public double OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliareAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloDetrazionePatrimonioImmobiliare);
        public double OrdinarioISEEOrdinarioModalitaCalcoloISPAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloISP);
        public double OrdinarioISEEOrdinarioModalitaCalcoloISEAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloISE);
        public double OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleoAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloParametroNucleo);
        public double OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioniAsNumber() => 
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloMaggiorazioni);
        public double OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenzaAsNumber() =>
             parseDouble(this.OrdinarioISEEOrdinarioModalitaCalcoloScalaEquivalenza);
        /// <summary>
        /// The date accessors use the date-only parser, so any of these fields sent with a time
        /// component reads as DateTime.MinValue.
        /// </summary>
        public DateTime OrdinarioISEEOrdinarioDataRilascioAsDate() =>
             parseDate(this.OrdinarioISEEOrdinarioDataRilascio);
        public DateTime OrdinarioDataPresentazioneModuloSostitutivoAsDate() =>
             parseDate(this.OrdinarioDataPresentazioneModuloSostitutivo);
        public DateTime VariazioneDataPresentazioneDSUVariataAsDate() =>
             parseDate(this.VariazioneDataPresentazioneDSUVariata);
        public DateTime DataPresentazioneAsDate() =>
             parseDate(this.DataPresentazione);
        public DateTime DataValiditaAsDate() =>
             parseDate(this.DataValidita);
    }

    /// <summary>
    /// A wrapper whose response property has a public setter and is null until assigned. The record
    /// is reached only through it.
    /// </summary>
    class RespST013Inner : RespBase
    {
        public RespST013 response { get; set; }

        private DateTime parseDate(string date)
        {
            if(!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,out var dt))
                dt = DateTime.MinValue;
            return dt;
        }
    }
}
