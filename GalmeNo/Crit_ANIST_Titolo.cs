/*
 * Three-string holder shaped like Crit_ANIST_Frequenza without annoCorso. The constructor copies
 * its arguments unchecked into settable properties.
 */
namespace GalmeNo
{
    internal class Crit_ANIST_Titolo
    {
        public Crit_ANIST_Titolo(string comuneIstat, string codiceFiscale, string idANPR)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
            this.idANPR = idANPR;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
        public string idANPR { get; set; }
    }
}
