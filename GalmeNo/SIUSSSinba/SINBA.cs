/*
 * One flat class holds a single record as strings, with three string arrays for values that can
 * repeat. It nests no other type and has no wrapper that holds a list. Most entries form pairs of
 * a code and a matching Descr text, and the class never checks one against the other. Every
 * property starts as null, and nothing here validates, parses or converts a value.
 */
using System.Text.Json;

namespace GalmeNo.SIUSSSinba {
	public class SINBA {
		/// <summary>
		/// The arrays are null until set, and a missing array is not the same as an empty one. Test
		/// for null before reading Length.
		/// </summary>
		public string[] PrestazioniCodicePrestazione { get; set; }
		/// <summary>
		/// This array and its Descr array are separate. Index i of one is not guaranteed to
		/// describe index i of the other, and their lengths are not forced to match.
		/// </summary>
		public string[] FamigliaComposizioneFamiglia { get; set; }
		public string[] FamigliaComposizioneFamigliaDescr { get; set; }
		/// <summary>
		/// Nothing here requires this value to be set or unique. Two records may share it, or both
		/// may lack it.
		/// </summary>
		public string IDBeneficiario { get; set; }
		public string MinoreStranieroNoAcc { get; set; }
		public string MinoreStranieroNoAccDescr { get; set; }
		public string CondizioneMinore { get; set; }
		public string CondizioneMinoreDescr { get; set; }
		public string LuogoVita { get; set; }
		public string LuogoVitaDescr { get; set; }
		public string ScuolaFrequentata { get; set; }
		public string ScuolaFrequentataDescr { get; set; }
		public string CondizioneLavoro { get; set; }
		public string CondizioneLavoroDescr { get; set; }
		public string Disabilita { get; set; }
		public string DisabilitaDescr { get; set; }
		public string TipoDisabilita { get; set; }
		public string TipoDisabilitaDescr { get; set; }
		public string InvCivCertificazioni { get; set; }
		public string InvCivCertificazioniDescr { get; set; }
		/// <summary>
		/// Each parent's data is kept in separate Padre and Madre properties rather than a nested
		/// type. Adding a field for a parent therefore means adding two properties and keeping both
		/// in step.
		/// </summary>
		public string CodiceCittadinanzaPadre { get; set; }
		public string CodiceCittadinanzaMadre { get; set; }
		public string CodiceRegioneResidenzaPadre { get; set; }
		public string CodiceRegioneResidenzaMadre { get; set; }
		public string TitoloStudioPadre { get; set; }
		public string TitoloStudioPadreDescr { get; set; }
		public string TitoloStudioMadre { get; set; }
		public string TitoloStudioMadreDescr { get; set; }
		public string OccupazionePadre { get; set; }
		public string OccupazionePadreDescr { get; set; }
		public string OccupazioneMadre { get; set; }
		public string OccupazioneMadreDescr { get; set; }
		/// <summary>
		/// This date, DataSegnalazione and DataProvvedimentoGiudiziario are all strings. Ordering
		/// them follows characters, not time, unless the format is fixed-width with the year first.
		/// </summary>
		public string DataPrimaSegnalazione { get; set; }
		public string FonteSegnalazione { get; set; }
		public string FonteSegnalazioneDescr { get; set; }
		public string ValutazioneMinore { get; set; }
		public string ValutazioneMinoreDescr { get; set; }
		public string ValutazioneFamigliaMinore { get; set; }
		public string ValutazioneFamigliaMinoreDescr { get; set; }
		public string SegnalazioneAutoritaGiudiziaria { get; set; }
		public string SegnalazioneAutoritaGiudiziariaDescr { get; set; }
		public string DataSegnalazione { get; set; }
		public string ProvvedimentoGiudiziario { get; set; }
		public string ProvvedimentoGiudiziarioDescr { get; set; }
		public string DataProvvedimentoGiudiziario { get; set; }
		public string AutoritaProvvedimento { get; set; }
		public string AutoritaProvvedimentoDescr { get; set; }
		public string PotestaTutela { get; set; }
		public string PotestaTutelaDescr { get; set; }
		public string TipoProvvedimentoGiudiziario { get; set; }
		public string TipoProvvedimentoGiudiziarioDescr { get; set; }
		public string FormaInterventoAffido { get; set; }
		public string FormaInterventoAffidoDescr { get; set; }
		public string TipoInterventoAffido { get; set; }
		public string TipoInterventoAffidoDescr { get; set; }
		public string DurataAffido { get; set; }
		public string DurataAffidoDescr { get; set; }
		public string CarattereAffido { get; set; }
		public string CarattereAffidoDescr { get; set; }
		public string EsitoAffido { get; set; }
		public string EsitoAffidoDescr { get; set; }
		public string CarattereInserimentoResidenziale { get; set; }
		public string CarattereInserimentoResidenzialeDescr { get; set; }
		public string FormaInserimentoResidenziale { get; set; }
		public string FormaInserimentoResidenzialeDescr { get; set; }
		public string TipoInserimentoResidenziale { get; set; }
		public string TipoInserimentoResidenzialeDescr { get; set; }
		public string EsitoInserimentoStruttura { get; set; }
		public string EsitoInserimentoStrutturaDescr { get; set; }
		public string MotivazioneChiusuraCarico { get; set; }
		public string MotivazioneChiusuraCaricoDescr { get; set; }
		public string SituazioneChiusuraCarico { get; set; }
		public string SituazioneChiusuraCaricoDescr { get; set; }
		public string CollaborazioniInterventi { get; set; }
		public string CollaborazioniInterventiDescr { get; set; }
		/// <summary>
		/// Counts and years are strings too. int.Parse throws on null or on "", so int.TryParse is
		/// the safer choice: int.TryParse("", out n) returns false and sets n to 0.
		/// </summary>
		public string NumeroComponentiISEE { get; set; }
		public string FasciaEtaBeneficiario { get; set; }
		public string FasciaEtaBeneficiarioDescr { get; set; }
		public string FasciaISEEBeneficiario { get; set; }
		public string FasciaISEEBeneficiarioDescr { get; set; }
		public string AnnoNascita { get; set; }
		/// <summary>
		/// These residence codes are single values, unlike the Indirizzo array on Beneficiario, so
		/// this record can hold only one region and one nation of residence.
		/// </summary>
		public string CodiceRegioneResidenza { get; set; }
		public string CodiceNazioneResidenza { get; set; }
	}
}
