/*
 * Pairs a utente and a password string. The constructor copies both unchecked into settable
 * properties.
 */
namespace GalmeNo
{
    internal class ReqCredenziali
    {
        public ReqCredenziali(string utente, string password)
        {
            this.utente = utente;
            this.password = password;
        }

        public string utente { get; set; }
        public string password { get; set; }
    }
}
