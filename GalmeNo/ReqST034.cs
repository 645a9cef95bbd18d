/*
 * Builds the ST034 bulk request from idClient, an array of codiciFiscali, idRichiesta and the
 * annullaRichiesta flag, all forwarded into a Crit_ANIST_MassivoFrequenze.
 */
namespace GalmeNo
{
    internal class ReqST034 : ReqBaseRestrictionsNone
    {
        public ReqST034(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta)
        {
            this.criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }
}
