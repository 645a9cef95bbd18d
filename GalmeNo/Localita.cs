/*
 * Holds four location strings, all null until set; the empty constructor initialises none of them.
 */
namespace GalmeNo
{
    public class Localita
    {
        public Localita()
        {
        }

        public string descrizioneLocalita { get; set; }
        public string descrizioneStato { get; set; }
        public string codiceStato { get; set; }
        public string provinciaContea { get; set; }
    }
}
