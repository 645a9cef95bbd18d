/*
 * Holds nome and cognome, plus two flags, senzaNome and senzaCognome, that default to false.
 */
namespace GalmeNo
{
    public class Nominativo
    {
        public Nominativo()
        {
        }

        public string nome { get; set; }
        public string cognome { get; set; }
        public bool senzaNome { get; set; }
        public bool senzaCognome { get; set; }
    }
}
