/*
 * Adds nothing to ReqBase: a request type that carries credentials but no restrizioniAccesso.
 */
namespace GalmeNo
{
    internal class ReqBaseRestrictionsNone : ReqBase
    {
    }
}
