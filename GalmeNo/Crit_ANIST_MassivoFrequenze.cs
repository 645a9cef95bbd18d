/*
 * Bundles a comuneIstat, an idClient, an idRichiesta, an annullaRichiesta flag and an array of
 * codiciFiscali, all copied unchecked from the constructor.
 */
namespace GalmeNo
{
    internal class Crit_ANIST_MassivoFrequenze
    {
        public Crit_ANIST_MassivoFrequenze(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta)
        {
            this.comuneIstat = comuneIstat;
            // Only the array reference is stored, not a copy. Changes the caller later makes to
            // its elements show up here.
            this.codiciFiscali = codiciFiscali;
            this.idClient = idClient;
            this.idRichiesta = idRichiesta;
            this.annullaRichiesta = annullaRichiesta;
        }

        public string comuneIstat { get; set; }
        public string idClient { get; set; }
        public string[] codiciFiscali { get; set; }
        public string idRichiesta { get; set; }
        public bool annullaRichiesta { get; set; }
    }
}
