/*
 * Pairs a comuneIstat with an idRichiesta string. The constructor copies both unchecked into
 * settable properties.
 */
namespace GalmeNo
{
    internal class Crit_IdRichiesta
    {
        public Crit_IdRichiesta(string comuneIstat, string idRichiesta)
        {
            this.comuneIstat = comuneIstat;
            this.idRichiesta = idRichiesta;
        }

        public string comuneIstat { get; set; }
        public string idRichiesta { get; set; }
    }
}
