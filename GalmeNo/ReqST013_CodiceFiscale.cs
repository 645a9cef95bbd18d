/*
 * Builds a Crit_ISEE_Attestazione through its codiceFiscale overload, so ricercaProtDSU and
 * ricercaProtMittente stay null. The inherited restrictions use ReqRestrizioniAccesso2, with
 * string IdOperatore and IdUfficio, and are left unset.
 */
namespace GalmeNo
{
    internal class ReqST013_CodiceFiscale : ReqBaseRestrictions2
    {
        public ReqST013_CodiceFiscale(string comuneIstat, string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.criteriRicerca = new GalmeNo.Crit_ISEE_Attestazione(comuneIstat, new Crit_ISEE_CodiceFiscale(codiceFiscale, dataValidita, prestazioneDaErogare, protocolloDomandaEnteErogatore, statodomandaPrestazione));
        }

        public Crit_ISEE_Attestazione criteriRicerca { get; set; }
    }
}
