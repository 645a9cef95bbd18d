/*
 * Builds the ST035 request with the same Crit_ANIST_MassivoFrequenze criteria and arguments as
 * ST034; only the class distinguishes the two requests.
 */
namespace GalmeNo
{
    internal class ReqST035 : ReqBaseRestrictionsNone
    {
        public ReqST035(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta)
        {
            this.criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }
}
