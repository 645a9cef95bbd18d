/*
 * Builds the ST036 request with criteria identical to ST034 and ST035: idClient, codiciFiscali,
 * idRichiesta and annullaRichiesta in a Crit_ANIST_MassivoFrequenze.
 */
namespace GalmeNo
{
    internal class ReqST036 : ReqBaseRestrictionsNone
    {
        public ReqST036(string comuneIstat, string idClient, string[] codiciFiscali, string idRichiesta, bool annullaRichiesta)
        {
            this.criteriRicerca = new Crit_ANIST_MassivoFrequenze(comuneIstat, idClient, codiciFiscali, idRichiesta, annullaRichiesta);
        }

        public Crit_ANIST_MassivoFrequenze criteriRicerca { get; set; }
    }
}
