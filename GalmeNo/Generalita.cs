/*
 * Groups a nominativo, a sesso, a dataNascita and a luogoNascita. The constructor creates empty
 * nested objects, so only sesso starts null and callers can set nested properties directly.
 */
namespace GalmeNo
{
    public class Generalita
    {
        public Generalita()
        {
            this.nominativo = new Nominativo();
            this.dataNascita = new DataNascita();
            this.luogoNascita = new LuogoNascita();
        }

        public Nominativo nominativo { get; set; }
        public string sesso { get; set; }
        public DataNascita dataNascita { get; set; }
        public LuogoNascita luogoNascita { get; set; }
    }
}
