/*
 * Pairs a comuneIstat with an array of codiciFiscali, kept by reference. A null or empty array
 * passes through unchecked.
 */
namespace GalmeNo
{
    internal class Crit_CodiceFiscaleMassivo
    {
        public Crit_CodiceFiscaleMassivo(string comuneIstat, string[] codiciFiscali)
        {
            this.comuneIstat = comuneIstat;
            this.codiciFiscali = codiciFiscali;
        }

        public string comuneIstat { get; set; }
        public string[] codiciFiscali { get; set; }
    }
}
