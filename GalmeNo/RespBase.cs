/*
 * Defines the error block used by response wrappers: a flag, a message and an error type.
 */
namespace GalmeNo
{
    class RespBase
    {
        public RespError errore { get; set; }
    }

    class RespError
    {
        public bool errore { get; set; }
        public string messaggio { get; set; }
        public string tipoErrore { get; set; }
   }

}
