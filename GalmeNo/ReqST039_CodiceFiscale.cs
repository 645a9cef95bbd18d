/*
 * Builds the ST039 lookup by codiceFiscale with the same Crit_CodiceFiscale criteria used by the
 * ST020 and ST037 variants.
 */
namespace GalmeNo
{
    internal class ReqST039_CodiceFiscale : ReqBaseRestrictions
    {
        public ReqST039_CodiceFiscale(string comuneIstat, string codiceFiscale)
        {
            this.criteriRicerca = new Crit_CodiceFiscale(comuneIstat, codiceFiscale);
        }

        public Crit_CodiceFiscale criteriRicerca { get; set; }

    }
}
