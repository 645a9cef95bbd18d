/*
 * Same as ReqBaseRestrictions, except that its restrizioniAccesso uses ReqRestrizioniAccesso2.
 */
namespace GalmeNo
{
    internal class ReqBaseRestrictions2 : ReqBase
    {
        public ReqRestrizioniAccesso2 restrizioniAccesso { get; set; }
    }
}
