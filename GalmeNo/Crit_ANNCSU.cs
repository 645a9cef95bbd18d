/*
 * Holds six strings copied unchecked from the constructor, including three coordinate values that
 * are kept as text rather than as numbers.
 */
namespace GalmeNo
{
    internal class Crit_ANNCSU
    {
        public Crit_ANNCSU(string comuneIstat, string progressivoCivico, string coordinataX, string coordinataY, string coordinataZ, string metodoRilevazione)
        {
            this.comuneIstat = comuneIstat;
            this.progressivoCivico = progressivoCivico;
            // The coordinates are stored as strings and nothing here parses them. Their numeric
            // format, such as the decimal separator and precision, is exactly what the caller
            // passes in.
            this.coordinataX = coordinataX;
            this.coordinataY = coordinataY;
            this.coordinataZ = coordinataZ;
            this.metodoRilevazione = metodoRilevazione;
        }

        public string comuneIstat { get; set; }
        public string progressivoCivico { get; set; }
        public string coordinataX { get; set; }
        public string coordinataY { get; set; }
        public string coordinataZ { get; set; }
        public string metodoRilevazione { get; set; }
    }
}
