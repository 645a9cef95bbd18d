/*
 * Data classes hold a list of Domanda entries. Each entry carries its own scalar strings, an array
 * of Soggetto records, and the applicant's details flattened into fields prefixed richiedente. The
 * property names start in lower case, so with System.Text.Json defaults the JSON keys must use
 * that same casing.
 */
using System.Text.Json;

namespace GalmeNo.SIUSSRdcPdc {
	public class Resp {
		public Domanda[] listaDomande { get; set; }
	}

	public class Domanda {
		public string protocolloDomandaRDC { get; set; }
		public string dataPresentazione { get; set; }
		public string statoDomanda { get; set; }
		public string protocolloDSU { get; set; }
		public string meseInizio { get; set; }
		public string meseFine { get; set; }
		public string numMesiErogati { get; set; }
		public string sommaImportiErogati { get; set; }
		/// <summary>
		/// Stays null until set. No field links these entries to the richiedente fields below, so
		/// any match must come from comparing values such as codiceFiscale.
		/// </summary>
		public Soggetto[] listaSoggetti { get; set; }
        public string richiedentecodiceFiscale { get; set; }
        public string richiedentecognome { get; set; }
        public string richiedentenome { get; set; }
        public string richiedentedataNascita { get; set; }
        public string richiedentecomuneNascita { get; set; }
        public string richiedentesesso { get; set; }
        public string annoDisp { get; set; }
		public string sommaImpoQuotaA { get; set; }
		public string sommaImpoQuotaB { get; set; }
		public string tipoQuotaB { get; set; }
	}
	public class Soggetto {
		public string codiceFiscale { get; set; }
		public string cognome { get; set; }
		public string nome { get; set; }
		public string dataNascita { get; set; }
		public string comuneNascita { get; set; }
		public string sesso { get; set; }
	}

}
