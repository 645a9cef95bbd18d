/*
 * Groups the four strings given to the constructor into settable properties. Nothing is checked,
 * so null or empty values pass through unchanged. The properties can still be overwritten after
 * construction.
 */
namespace GalmeNo
{
    internal class Crit_ANIST_Frequenza
    {
        public Crit_ANIST_Frequenza(string comuneIstat, string codiceFiscale, string idANPR, string annoCorso)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
            this.annoCorso = annoCorso;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
        public string annoCorso { get; set; }
    }
}
