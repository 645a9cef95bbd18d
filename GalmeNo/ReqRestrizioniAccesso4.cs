/*
 * Holds only an IdOperatore string; it is the restriction type of ReqBaseRestrictions4.
 */
namespace GalmeNo
{
    internal class ReqRestrizioniAccesso4
    {
        public ReqRestrizioniAccesso4(string idOperatore)
        {
            this.IdOperatore = idOperatore;
        }

        public string IdOperatore { get; set; }
    }
}
