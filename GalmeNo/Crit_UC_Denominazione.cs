/*
 * Holds comuneIstat, a denominazione and a provincia, all strings copied unchecked from the
 * constructor. The properties remain settable afterwards.
 */
namespace GalmeNo
{
    internal class Crit_UC_Denominazione
    {
        public Crit_UC_Denominazione(string comuneIstat, string denominazione, string provincia)
        {
            this.comuneIstat = comuneIstat;
            this.denominazione = denominazione;
            this.provincia = provincia;
        }

        public string comuneIstat { get; set; }
        public string denominazione { get; set; }
        public string provincia { get; set; }
    }
}
