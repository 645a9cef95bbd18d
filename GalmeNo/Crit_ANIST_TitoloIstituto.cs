/*
 * Holds five strings: the fields of Crit_ANIST_FrequenzaIstituto minus annoCorso. The constructor
 * copies them unchecked into settable properties.
 */
namespace GalmeNo
{
    internal class Crit_ANIST_TitoloIstituto
    {
        /// <summary>
        /// All parameters are strings, so the compiler cannot catch codiceFiscale and
        /// codiceFiscaleIts being passed in the wrong order.
        /// </summary>
        public Crit_ANIST_TitoloIstituto(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.codiceMeccanografico = codiceMeccanografico;
            this.codiceFiscaleIts = codiceFiscaleIts;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string codiceMeccanografico { get; set; }
        public string codiceFiscaleIts { get; set; }
    }
}
