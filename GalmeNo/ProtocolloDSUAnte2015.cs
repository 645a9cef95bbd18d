/*
 * Holds anno and numero as strings. Crit_SIUSS_ProtDSUAnte2015 builds it from its two constructor
 * arguments.
 */
namespace GalmeNo
{
    public class ProtocolloDSUAnte2015
    {
        public ProtocolloDSUAnte2015(string anno, string numero)
        {
            this.anno = anno;
            this.numero = numero;
        }

        public string anno { get; set; }
        public string numero { get; set; }
    }
}
