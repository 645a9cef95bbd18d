/*
 * Unlike the other criteria classes, its properties are init-only. They can be set in the
 * constructor or in an object initializer, but not changed afterwards.
 */
namespace GalmeNo
{
    internal class Crit_ANPRCodiceFiscaleMassivo
    {
        public Crit_ANPRCodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali, string idOperazioneANPR, bool annullaRichiesta)
        {
            this.comuneIstat = comuneIstat;
            // Only the array reference is stored, so the caller can still change its elements even
            // though the property itself is init-only.
            this.codiciFiscali = codiciFiscali;
            this.idOperazioneANPR = idOperazioneANPR;
            this.annullaRichiesta = annullaRichiesta;
        }

        public string comuneIstat { get; init; }
        public string[] codiciFiscali { get; init; }
        public string idOperazioneANPR { get; init; }
        public bool annullaRichiesta { get; init; }
    }
}
