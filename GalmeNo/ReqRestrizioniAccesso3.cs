/*
 * Holds only a motivoRichiesta string. It is the restriction type of ReqBaseRestrictions3, and so
 * of ReqST012_CodiceFiscale.
 */
namespace GalmeNo
{
    internal class ReqRestrizioniAccesso3
    {
        public ReqRestrizioniAccesso3(string motivoRichiesta)
        {
            this.motivoRichiesta = motivoRichiesta;
        }

        public string motivoRichiesta { get; set; }
    }
}
