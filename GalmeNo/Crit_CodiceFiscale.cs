/*
 * Pairs a comuneIstat with one codiceFiscale. It serves as the criteriRicerca of the
 * ReqST..._CodiceFiscale requests.
 */
namespace GalmeNo
{
    internal class Crit_CodiceFiscale
    {
        public Crit_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
    }
}
