/*
 * Root of the request types. It carries credenzialiAccesso, which stays null until assigned.
 */
namespace GalmeNo
{
    internal class ReqBase
    {
        public ReqCredenziali credenzialiAccesso { get; set; }
    }
}
