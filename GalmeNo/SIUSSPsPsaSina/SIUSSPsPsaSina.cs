/*
 * Plain data classes hold one nested record: a Resp carries identification strings and an array of
 * Beneficiario, and each Beneficiario holds personal strings plus arrays of Indirizzo and
 * PrestazioniSociali. No class has logic or a constructor, so each value is whatever was assigned,
 * and every property starts as null. With System.Text.Json's default options, a property is
 * matched only to a JSON key with exactly the same name and case. Every scalar is a string, so
 * numbers and dates are neither checked nor converted here.
 */
using System.Text.Json;

namespace GalmeNo.SIUSSPsPsaSina {
	public class Resp {
		public string IdentificazioneFlussoEnteCodice { get; set; }
		public string IdentificazioneFlussoEnteDenominazione { get; set; }
		public string IdentificazioneFlussoEnteIndirizzo { get; set; }
		public string IdentificazioneFlussoEnteCFOperatore { get; set; }
		public string IdentificazioneFlussoNome { get; set; }

		/// <summary>
		/// Stays null until assigned because there is no initializer, so check for null before
		/// iterating. With System.Text.Json an absent key leaves it null, while an empty JSON array
		/// gives a zero-length array.
		/// </summary>
		public Beneficiario[] Beneficiario { get; set; }
	}
	public class Beneficiario {
		public string AnagraficaCognome { get; set; }
		public string AnagraficaNome { get; set; }
		public string AnagraficaAnnoNascita { get; set; }
		public string AnagraficaLuogoNascita { get; set; }
		public string AnagraficaGenere { get; set; }
		public string AnagraficaGenereDescr { get; set; }
		public string AnagraficaCodiceCittadinanza { get; set; }
		public string AnagraficaCodiceSecondaCittadinanza { get; set; }
		/// <summary>
		/// A beneficiary may hold any number of addresses; the class sets no count, order or
		/// uniqueness.
		/// </summary>
		public Indirizzo[] Indirizzo { get; set; }
		public PrestazioniSociali[] PrestazioniSociali { get; set; }
		/// <summary>
		/// Its position after the arrays does not matter when System.Text.Json reads JSON; it only
		/// sets the order in which keys are written.
		/// </summary>
		public string CodiceFiscale { get; set; }
	}
	public class Indirizzo {
		public string CodiceRegione { get; set; }
		public string CodiceComune { get; set; }
		public string CodiceNazione { get; set; }
	}
	public class PrestazioniSociali {
		/// <summary>
		/// Unlike the other fields here, these three are arrays. The Descr array is a separate
		/// property, so nothing ties its length or order to SINAInvaliditaCivileInvCiv.
		/// </summary>
		public string[] SINANecessitaInterventiSocialiCodicePrestazione { get; set; }
		public string[] SINAInvaliditaCivileInvCiv { get; set; }
		public string[] SINAInvaliditaCivileInvCivDescr { get; set; }
		/// <summary>
		/// Most values come as a code followed by a matching Descr text. The two are linked by name
		/// only, and nothing keeps them consistent when one is changed.
		/// </summary>
		public string SINAMobilita { get; set; }
		public string SINAMobilitaDescr { get; set; }
		public string SINAAttivitaVitaQuotidiana { get; set; }
		public string SINAAttivitaVitaQuotidianaDescr { get; set; }
		public string SINADisturbiAreaCognitiva { get; set; }
		public string SINADisturbiAreaCognitivaDescr { get; set; }
		public string SINADisturbiComportamentali { get; set; }
		public string SINADisturbiComportamentaliDescr { get; set; }
		public string SINANecessitaCureSanitarie { get; set; }
		public string SINANecessitaCureSanitarieDescr { get; set; }
		public string SINAAreaReddituale { get; set; }
		public string SINAAreaRedditualeDescr { get; set; }
		public string SINAAreaSupporto { get; set; }
		public string SINAAreaSupportoDescr { get; set; }
		public string SINAFonteDerivazioneValutazione { get; set; }
		public string SINAFonteDerivazioneValutazioneDescr { get; set; }
		public string SINAStrumentoValutazione { get; set; }
		public string SINAStrumentoValutazioneDescr { get; set; }
		public string SINAFonteDerivazioneInvalidita { get; set; }
		public string SINAFonteDerivazioneInvaliditaDescr { get; set; }
		public string TipoOperazione { get; set; }
		public string TipoOperazioneDescr { get; set; }
		public string PresenzaProvaMezzi { get; set; }
		public string PresenzaProvaMezziDescr { get; set; }
		public string CaratterePrestazione { get; set; }
		public string CaratterePrestazioneDescr { get; set; }
		public string NumeroProtocolloDSU { get; set; }
		public string AnnoProtocolloDSU { get; set; }
		/// <summary>
		/// Dates are raw strings. Sorting them compares characters, so the result is chronological
		/// only if the format is fixed-width with the year first.
		/// </summary>
		public string DataDSU { get; set; }
		public string CodicePrestazione { get; set; }
		public string DenominazionePrestazione { get; set; }
		public string ProtocolloDomanda { get; set; }
		public string DataEvento { get; set; }
		public string DataInizioPrestazione { get; set; }
		public string DataFinePrestazione { get; set; }
		public string DataErogazionePrestazione { get; set; }
		/// <summary>
		/// Amounts are strings, and the caller must parse them with a chosen culture. For example,
		/// decimal.Parse("12,50", CultureInfo.InvariantCulture) yields 1250, because the invariant
		/// culture reads the comma as a thousands separator.
		/// </summary>
		public string ImportoPrestazione { get; set; }
		public string PeriodoErogazione { get; set; }
		public string ImportoMensile { get; set; }
		public string ImportoQuotaEnte { get; set; }
		public string ImportoQuotaUtente { get; set; }
		public string ImportoQuotaSSN { get; set; }
		public string ImportoQuotaRichiesta { get; set; }
		public string ImportoSogliaISEE { get; set; }
		public string OreServizioMensile { get; set; }
		public string PresaCarico { get; set; }
		public string PresaCaricoDescr { get; set; }
		public string AreaUtenza { get; set; }
		public string AreaUtenzaDescr { get; set; }
	}
}
