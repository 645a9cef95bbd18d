/*
 * Holds an IdOperatore, a numeric IdUfficio and a motivoRichiesta. IdUfficio is an int here but a
 * string in ReqRestrizioniAccesso2.
 */
namespace GalmeNo
{
    internal class ReqRestrizioniAccesso
    {
        public ReqRestrizioniAccesso(string idOperatore, int idUfficio, string motivoRichiesta)
        {
            this.IdOperatore = idOperatore;
            this.IdUfficio = idUfficio;
            this.motivoRichiesta = motivoRichiesta;
        }

        public string IdOperatore { get; set; }
        public int IdUfficio { get; set; }
        public string motivoRichiesta { get; set; }
    }
}
