/*
 * Builds the ST027 request on ReqBaseRestrictions4: progressivoAccesso, the X, Y and Z coordinates
 * kept as strings, and metodoRilevazione go with comuneIstat into a Crit_ANNCSU.
 */
namespace GalmeNo
{
    internal class ReqST027 : ReqBaseRestrictions4
    {
        public ReqST027(string comuneIstat, string progressivoAccesso, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione)
        {
            this.criteriRicerca = new Crit_ANNCSU(comuneIstat, progressivoAccesso, coordinataX, coordinataY, coordinataZ, metodoRilevazione);
        }

        public Crit_ANNCSU criteriRicerca { get; set; }
    }
}
