/*
 * Plain data objects for records whose dates arrive as "yyyy-MM-dd" text, with each class that
 * holds dates giving one accessor method per date field that turns the text into a DateTime. Each
 * such class has its own private parseDate. A parse failure never throws; it returns
 * DateTime.MinValue, so callers must check for that value. UnitaDaDiporto nests
 * MotoreUnitaDaDiporto entries in dettaglioMotori. None of the classes needs its members set in
 * any order, and no member checks another.
 */
using System;
using System.Globalization;

namespace GalmeNo.MIT
{
    /// <summary>
    /// Unlike the other classes in this file, its properties use set rather than init, so they can
    /// be changed after the object is built.
    /// </summary>
    public class Patente
    {
        public string tipo { get; set; }
        public string numero { get; set; }
        public int saldoPunti { get; set; }
        /// <summary>
        /// Stored as text; the value is not checked until dataScadenzaAsDate parses it.
        /// </summary>
        public string dataScadenza { get; set; }

        /// <summary>
        /// Gives DateTime.MinValue when dataScadenza is null, empty or in any other layout, so a
        /// MinValue result means the value is missing or malformed, not a real date.
        /// </summary>
        public DateTime dataScadenzaAsDate()
        {
            return this.parseDate(this.dataScadenza);
        }

        /// <summary>
        /// Parses with the invariant culture, so the result does not depend on the machine's
        /// culture settings. No AllowWhiteSpaces flag is passed, so a value with leading or
        /// trailing spaces fails just like a wrong layout.
        /// </summary>
        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            // TryParseExact already leaves result at its default when it fails; this assignment
            // makes the MinValue sentinel explicit.
            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }
    /// <summary>
    /// All properties are init-only, so a value can be set only while the object is being created.
    /// Three date fields are kept as text and are exposed through the AsDate methods below.
    /// </summary>
    public class Veicolo
    {
        public string tipo { get; init; }
        public string targa { get; init; }
        public string alimentazione { get; init; }
        public string uso { get; init; }
        public string destinazione { get; init; }
        public int numeroPosti { get; init; }
        public string dataPrimaImmatricolazione { get; init; }
        public string dataScadenzaRCA { get; init; }
        public string dataScadenzaRevisione { get; init; }

        public bool guidaNeopatentati { get; init; }
        public string compatibilitaAmbiente { get; init; }
        /// <summary>
        /// These numeric fields are stored as given, with no unit conversion or range check.
        /// </summary>
        public double cilindrata { get; init; }
        public double potenza { get; init; }
        public double massa { get; init; }
        public bool antiparticolato { get; init; }

        /// <summary>
        /// Each AsDate method here sends its own field through the same parseDate and shares its
        /// MinValue-on-failure rule.
        /// </summary>
        public DateTime dataPrimaImmatricolazioneAsDate()
        {
            return this.parseDate(this.dataPrimaImmatricolazione);
        }

        public DateTime dataScadenzaRCAAsDate()
        {
            return this.parseDate(this.dataScadenzaRCA);
        }

        public DateTime dataScadenzaRevisioneAsDate()
        {
            return this.parseDate(this.dataScadenzaRevisione);
        }

        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    /// <summary>
    /// Only the three date fields have AsDate accessors. annoCostruzione, portataMassima and
    /// numeroMinimoEquipaggio stay as strings, and no member parses them.
    /// </summary>
    public class UnitaDaDiporto
    {
        public string targa { get; init; }
        public int numeroLicenza { get; init; }
        public string dataLicenza { get; init; }
        public string numeroCertificatoSicurezza { get; init; }
        public string dataRilascioCertificatoSicurezza { get; init; }
        public string dataScadenzaCertificatoSicurezza { get; init; }
        public bool marcaturaCE { get; init; }
        public string nomeUnita { get; init; }
        public string nominativoInternazionale { get; init; }
        public string limitiNavigazione { get; init; }
        public string categoriaProgettazioneCE { get; init; }
        public string dataPrimaImmatricolazione { get; init; }
        public string tipo { get; init; }
        public string tipoPropulsione { get; init; }
        public string codiceidentificativoScafo { get; init; }
        public string modello { get; init; }
        public string cantiereCostruttore { get; init; }
        public string annoCostruzione { get; init; }
        public string fabbricante { get; init; }
        public double lunghezza { get; init; }
        public double lunghezzaMassima { get; init; }
        public double larghezza { get; init; }
        public double larghezzaMassima { get; init; }
        public double pescaggio { get; init; }
        public string materialeScafo { get; init; }
        public string portataMassima { get; init; }
        public string apparecchiatureInstallate { get; init; }
        public string numeroMinimoEquipaggio { get; init; }
        public int numeroAlberi { get; init; }
        public double superficieVelica { get; init; }
        public string tipoMotore { get; init; }
        public int numeroMotori { get; init; }
        public int potenzaInstallabile { get; init; }
        /// <summary>
        /// No member here reads this array, so a null or empty value simply passes through to
        /// callers.
        /// </summary>
        public MotoreUnitaDaDiporto[] dettaglioMotori { get; init; }

        public DateTime dataRilascioCertificatoSicurezzaAsDate()
        {
            return this.parseDate(dataRilascioCertificatoSicurezza);
        }

        public DateTime dataScadenzaCertificatoSicurezzaAsDate()
        {
            return this.parseDate(dataScadenzaCertificatoSicurezza);
        }

        public DateTime dataPrimaImmatricolazioneAsDate()
        {
            return this.parseDate(dataPrimaImmatricolazione);
        }

        /// <summary>
        /// This is the same parsing as in the other classes in this file, and so gives the same
        /// MinValue result for null, empty or misformatted text.
        /// </summary>
        private DateTime parseDate(string date)
        {
            var ok = DateTime.TryParseExact(
                date,
                "yyyy-MM-dd",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeLocal,
                out var result
            );

            if (!ok)
            {
                result = DateTime.MinValue;
            }

            return result;
        }
    }

    /// <summary>
    /// It has no dates and no methods; instances appear only as elements of
    /// UnitaDaDiporto.dettaglioMotori.
    /// </summary>
    public class MotoreUnitaDaDiporto
    {
        public string matricola { get; init; }
        public string dittaCostruttrice { get; init; }
        public string sistemaAlimentazione { get; init; }
        public int potenzaInstallata { get; init; }
        public double massa { get; init; }
    }
}
