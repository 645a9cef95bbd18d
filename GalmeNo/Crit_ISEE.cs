/*
 * Search criteria built around one comuneIstat, with three alternative search shapes: by
 * codiceFiscale (Crit_ISEE_CodiceFiscale), by protocolloDSU (Crit_ISEE_ProtDSU) and by
 * protocolloMittente (Crit_ISEE_ProtMittente). Crit_ISEE_Attestazione wraps exactly one of these,
 * chosen by constructor overload, and leaves the other two null. Crit_ISEE_Indicatore wraps only
 * the codiceFiscale shape plus a tipoIndicatore string. All three shapes share
 * prestazioneDaErogare, protocolloDomandaEnteErogatore and statodomandaPrestazione.
 * ReqST013_CodiceFiscale builds an Attestazione through the codiceFiscale overload.
 */
namespace GalmeNo
{
    /// <summary>
    /// Each constructor sets comuneIstat and a single criteria object. Because the setters are
    /// public, a caller can still fill in more than one of them afterwards.
    /// </summary>
    public class Crit_ISEE_Attestazione
    {
        public Crit_ISEE_Attestazione(string comuneIstat, Crit_ISEE_CodiceFiscale ricercaCF)
        {
            this.comuneIstat = comuneIstat;
            this.ricercaCF = ricercaCF;
        }

        /// <summary>
        /// Passing a bare null makes the call ambiguous among the three overloads, so the argument
        /// must be typed, for example (Crit_ISEE_ProtDSU)null.
        /// </summary>
        public Crit_ISEE_Attestazione(string comuneIstat, Crit_ISEE_ProtDSU ricercaProtDSU)
        {
            this.comuneIstat = comuneIstat;
            this.ricercaProtDSU = ricercaProtDSU;
        }

        public Crit_ISEE_Attestazione(string comuneIstat, Crit_ISEE_ProtMittente ricercaProtMittente)
        {
            this.comuneIstat = comuneIstat;
            this.ricercaProtMittente = ricercaProtMittente;
        }

        /// <summary>
        /// Each constructor sets only one of these three properties, and the other two stay null.
        /// </summary>
        public Crit_ISEE_CodiceFiscale ricercaCF { get; set; }
        public Crit_ISEE_ProtDSU ricercaProtDSU { get; set; }
        public Crit_ISEE_ProtMittente ricercaProtMittente { get; set; }
        public string comuneIstat { get; set; }
    }

    /// <summary>
    /// Holds five strings. dataValidita is kept as text, so its date format is whatever the caller
    /// supplies.
    /// </summary>
    public class Crit_ISEE_CodiceFiscale
    {
        public Crit_ISEE_CodiceFiscale(string codiceFiscale, string dataValidita, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.codiceFiscale = codiceFiscale;
            this.dataValidita = dataValidita;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string codiceFiscale { get; set; }
        public string dataValidita { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }

    /// <summary>
    /// Accepts only a Crit_ISEE_CodiceFiscale; there is no overload for the protocol-based shapes.
    /// </summary>
    public class Crit_ISEE_Indicatore
    {
        public Crit_ISEE_Indicatore(string comuneIstat, Crit_ISEE_CodiceFiscale ricercaCF, string tipoIndicatore)
        {
            this.comuneIstat = comuneIstat;
            this.ricercaCF = ricercaCF;
            this.tipoIndicatore = tipoIndicatore;
        }

        public Crit_ISEE_CodiceFiscale ricercaCF { get; set; }
        public string comuneIstat { get; set; }
        public string tipoIndicatore { get; set; }
    }

    /// <summary>
    /// Differs from Crit_ISEE_ProtMittente only in its first field, protocolloDSU instead of
    /// protocolloMittente. Both identify the beneficiary through codiceFiscaleBeneficiario.
    /// </summary>
    public class Crit_ISEE_ProtDSU
    {
        public Crit_ISEE_ProtDSU(string protocolloDSU, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.protocolloDSU = protocolloDSU;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string protocolloDSU { get; set; }
        public string codiceFiscaleBeneficiario { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }

    /// <summary>
    /// Mirrors Crit_ISEE_ProtDSU, with protocolloMittente in place of protocolloDSU.
    /// </summary>
    public class Crit_ISEE_ProtMittente
    {
        public Crit_ISEE_ProtMittente(string protocolloMittente, string codiceFiscaleBeneficiario, string prestazioneDaErogare, string protocolloDomandaEnteErogatore, string statodomandaPrestazione)
        {
            this.protocolloMittente = protocolloMittente;
            this.codiceFiscaleBeneficiario = codiceFiscaleBeneficiario;
            this.prestazioneDaErogare = prestazioneDaErogare;
            this.protocolloDomandaEnteErogatore = protocolloDomandaEnteErogatore;
            this.statodomandaPrestazione = statodomandaPrestazione;
        }

        public string protocolloMittente { get; set; }
        public string codiceFiscaleBeneficiario { get; set; }
        public string prestazioneDaErogare { get; set; }
        public string protocolloDomandaEnteErogatore { get; set; }
        public string statodomandaPrestazione { get; set; }
    }
}
