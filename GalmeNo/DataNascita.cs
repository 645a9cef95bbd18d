/*
 * Holds a dataEvento string and two flags; both flags default to false.
 */
namespace GalmeNo
{
    public class DataNascita
    {
        public DataNascita()
        {
        }

        public string dataEvento { get; set; }
        public bool senzaGiorno { get; set; }
        public bool senzaGiornoMese { get; set; }
    }
}
