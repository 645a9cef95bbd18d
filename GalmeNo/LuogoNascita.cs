/*
 * The constructor pre-creates comune and localita, so both are non-null from the start, while
 * luogoEccezionale starts null.
 */
namespace GalmeNo
{
    public class LuogoNascita
    {
        public LuogoNascita()
        {
            this.comune = new Comune();
            this.localita = new Localita();
        }

        public string luogoEccezionale { get; set; }
        public Comune comune { get; set; }
        public Localita localita { get; set; }
    }
}
