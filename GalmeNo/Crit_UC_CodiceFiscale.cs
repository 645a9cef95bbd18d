/*
 * Has the same two fields as Crit_CodiceFiscale, comuneIstat and codiceFiscale, but as a separate
 * type. The constructor copies them unchecked.
 */
namespace GalmeNo
{
    internal class Crit_UC_CodiceFiscale
    {
        public Crit_UC_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.comuneIstat = comuneIstat;
            this.codiceFiscale = codiceFiscale;
        }

        public string comuneIstat { get; set; }
        public string codiceFiscale { get; set; }
    }
}
