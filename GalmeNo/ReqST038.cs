/*
 * Builds the ST038 bulk request from codiciFiscali, idOperazioneANPR and annullaRichiesta, all
 * passed with comuneIstat into a Crit_ANPRCodiceFiscaleMassivo.
 */
namespace GalmeNo
{
    internal class ReqST038 : ReqBaseRestrictions
    {
        public ReqST038(string comuneIstat, string[] codiciFiscali, string idOperazioneANPR, bool annullaRichiesta)
        {
            this.criteriRicerca = new Crit_ANPRCodiceFiscaleMassivo(comuneIstat, codiciFiscali, idOperazioneANPR, annullaRichiesta);
        }

        public Crit_ANPRCodiceFiscaleMassivo criteriRicerca { get; set; }
    }
}
