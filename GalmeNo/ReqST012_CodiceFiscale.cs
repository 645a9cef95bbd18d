/*
 * Request with a Crit_CodiceFiscale criteria object. Its inherited restrictions are of type
 * ReqRestrizioniAccesso3, which holds only motivoRichiesta, and the constructor leaves them null.
 */
namespace GalmeNo
{
    internal class ReqST012_CodiceFiscale : ReqBaseRestrictions3
    {
        public ReqST012_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }
    }
}
