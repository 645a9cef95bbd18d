/*
 * Same as ReqBaseRestrictions, except that its restrizioniAccesso is typed ReqRestrizioniAccesso4.
 */
namespace GalmeNo
{
    internal class ReqBaseRestrictions4 : ReqBase
    {
        public ReqRestrizioniAccesso4 restrizioniAccesso { get; set; }
    }
}
