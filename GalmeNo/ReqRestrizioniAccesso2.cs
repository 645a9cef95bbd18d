/*
 * Holds IdOperatore and IdUfficio, both as strings, unlike ReqRestrizioniAccesso, where IdUfficio
 * is an int.
 */
namespace GalmeNo
{
    internal class ReqRestrizioniAccesso2
    {
        public ReqRestrizioniAccesso2(string idOperatore, string idUfficio)
        {
            this.IdOperatore = idOperatore;
            this.IdUfficio = idUfficio;
        }

        public string IdOperatore { get; set; }
        public string IdUfficio { get; set; }
    }
}
