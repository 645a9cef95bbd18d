/*
 * Builds the ST015 search by a DSU protocol given as separate anno and numero strings, stored as a
 * Crit_SIUSS_ProtDSUAnte2015.
 */
namespace GalmeNo
{
    internal class ReqST015_ProtDSUAnte2015 : ReqBaseRestrictions2
    {
        public ReqST015_ProtDSUAnte2015(string comuneIstat, string anno, string numero)
        {
            this.criteriRicerca = new Crit_SIUSS_ProtDSUAnte2015(comuneIstat, anno, numero);
        }

        public Crit_SIUSS_ProtDSUAnte2015 criteriRicerca { get; set; }

    }
}
