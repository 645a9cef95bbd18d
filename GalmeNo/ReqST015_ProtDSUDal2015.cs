/*
 * Builds the ST015 search by a single protocolloDSUDal2015 string, wrapped with comuneIstat in a
 * Crit_SIUSS_ProtDSUDal2015 held in criteriRicerca.
 */
namespace GalmeNo
{
    internal class ReqST015_ProtDSUDal2015 : ReqBaseRestrictions2
    {
        public ReqST015_ProtDSUDal2015(string comuneIstat, string protocolloDSUDal2015)
        {
            this.criteriRicerca = new Crit_SIUSS_ProtDSUDal2015(comuneIstat, protocolloDSUDal2015);
        }

        public Crit_SIUSS_ProtDSUDal2015 criteriRicerca { get; set; }
    }
}
