/*
 * Builds the ST029 bulk request from an array of codiciFiscali, which is handed with comuneIstat
 * to a Crit_CodiceFiscaleMassivo on ReqBaseRestrictions3.
 */
namespace GalmeNo
{
    internal class ReqST029_CodiceFiscaleMassivo : ReqBaseRestrictions3
    {
        public ReqST029_CodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali)
        {
            this.criteriRicerca = new Crit_CodiceFiscaleMassivo(comuneIstat, codiciFiscali);
        }

        public Crit_CodiceFiscaleMassivo criteriRicerca { get; set; }
    }
}
