/*
 * Adds a restrizioniAccesso of type ReqRestrizioniAccesso to the credentials inherited from
 * ReqBase.
 */
namespace GalmeNo
{
    internal class ReqBaseRestrictions : ReqBase
    {
        public ReqRestrizioniAccesso restrizioniAccesso { get; set; }
    }
}
