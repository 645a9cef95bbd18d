/*
 * Same as ReqBaseRestrictions, except that its restrizioniAccesso is typed ReqRestrizioniAccesso3.
 */
namespace GalmeNo
{
    internal class ReqBaseRestrictions3 : ReqBase
    {
        public ReqRestrizioniAccesso3 restrizioniAccesso { get; set; }
    }
}
