/*
 * Builds the ST032 request by codiceFiscale and idANPR, wrapped with comuneIstat in the
 * Crit_ANIST_Titolo held in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST032 : ReqBaseRestrictionsNone
    {
        public ReqST032(string comuneIstat, string codiceFiscale, string idANPR)
        {
            this.criteriRicerca = new Crit_ANIST_Titolo(comuneIstat, codiceFiscale, idANPR);
        }

        public Crit_ANIST_Titolo criteriRicerca { get; set; }
    }
}
