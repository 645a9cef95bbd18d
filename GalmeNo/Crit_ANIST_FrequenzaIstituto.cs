/*
 * Has the four fields of Crit_ANIST_Frequenza plus codiceMeccanografico and codiceFiscaleIts. The
 * constructor copies all six strings into public properties without validating any of them.
 */
namespace GalmeNo
{
    internal class Crit_ANIST_FrequenzaIstituto
    {
        /// <summary>
        /// Every parameter is a string, so swapping two arguments still compiles. Keep the argument
        /// order at call sites matching this signature.
        /// </summary>
        public Crit_ANIST_FrequenzaIstituto(string comuneIstat, string codiceFiscale, string idANPR, string codiceMeccanografico, string codiceFiscaleIts, string annoCorso)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.codiceMeccanografico = codiceMeccanografico;
            this.codiceFiscaleIts = codiceFiscaleIts;
            this.annoCorso = annoCorso;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string codiceMeccanografico { get; set; }
        public string codiceFiscaleIts { get; set; }
        public string annoCorso { get; set; }
    }
}
