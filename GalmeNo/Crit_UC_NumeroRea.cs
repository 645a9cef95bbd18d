/*
 * Shaped like Crit_UC_Denominazione, with numeroRea in place of denominazione. numeroRea is kept
 * as a string, so no numeric parsing takes place.
 */
namespace GalmeNo
{
    internal class Crit_UC_NumeroRea
    {
        public Crit_UC_NumeroRea(string comuneIstat, string numeroRea, string provincia)
        {
            this.comuneIstat = comuneIstat;
            this.numeroRea = numeroRea;
            this.provincia = provincia;
        }

        public string comuneIstat { get; set; }
        public string numeroRea { get; set; }
        public string provincia { get; set; }
    }
}
