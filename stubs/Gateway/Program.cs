// Stands in for the remote gateway and the registries behind it (ANPR, INAD, INPS, MIT, UC,
// ANNCSU/ADE, ANIST), which can't be had here. It answers POST /STnnn on loopback with the
// gateway's envelope, computing every reply from the records in registro.json and from what the
// request sends. See GATEWAY.md, "The gateway stand-in".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Gateway
{
    /// <summary>
    /// A failure the gateway reports in the envelope: tipoErrore and messaggio.
    /// </summary>
    internal class Errore : Exception
    {
        public string Tipo { get; }

        public Errore(string tipo, string messaggio) : base(messaggio)
        {
            Tipo = tipo;
        }
    }

    public static class Program
    {
        /// <summary>
        /// The services the library has a request for, each with the registry that answers it
        /// (and that names the failures of a lookup). Any other code is HTTP 404.
        /// </summary>
        private static readonly Dictionary<string, string> registri = new[]
        {
            new[] { "ANPR", "ST001", "ST002", "ST003", "ST004", "ST005", "ST006", "ST007", "ST008", "ST009", "ST010", "ST011", "ST020", "ST037", "ST038", "ST039" },
            new[] { "INAD", "ST012", "ST029" },
            new[] { "INPS", "ST013", "ST014", "ST015", "ST016", "ST017", "ST018", "ST019", "ST028" },
            new[] { "MIT", "ST021", "ST022" },
            new[] { "UC", "ST025", "ST026" },
            new[] { "ADE", "ST027" },
            new[] { "ANIST", "ST030", "ST031", "ST032", "ST033", "ST034", "ST035", "ST036" }
        }.SelectMany(r => r.Skip(1).Select(s => new KeyValuePair<string, string>(s, r[0]))).ToDictionary(p => p.Key, p => p.Value);

        private static readonly object blocco = new object();
        private static JsonObject registro;
        private static JsonArray richieste;
        private static readonly List<JsonObject> flussi = new List<JsonObject>();
        private static long operazioni = 8000000000L;

        /// <summary>
        /// dotnet run --project stubs/Gateway -- [--urls http://127.0.0.1:5080] [--registro path]:
        /// listens on 127.0.0.1:5080 unless --urls says otherwise, and reads registro.json beside
        /// the program unless --registro names another file.
        /// </summary>
        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            // ASP.NET's own lines (warnings and errors only) go to stderr: stdout carries only the
            // one line a request printed below.
            builder.Logging.ClearProviders();
            builder.Logging.AddConsole(o => o.LogToStandardErrorThreshold = LogLevel.Trace);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls("http://127.0.0.1:5080");

            string percorso = builder.Configuration["registro"] ?? Path.Combine(AppContext.BaseDirectory, "registro.json");
            registro = JsonNode.Parse(File.ReadAllText(percorso)).AsObject();
            richieste = registro["richieste"] as JsonArray ?? new JsonArray();

            WebApplication app = builder.Build();
            app.MapPost("/{servizio}", async (string servizio, HttpRequest richiesta) =>
            {
                string corpo;
                using (StreamReader lettore = new StreamReader(richiesta.Body))
                    corpo = await lettore.ReadToEndAsync();
                lock (blocco)
                    return Gestisci(servizio, corpo);
            });
            app.Run();
        }

        /// <summary>
        /// One request: the checks in the design's order, the reply, and its line on stdout.
        /// </summary>
        private static IResult Gestisci(string servizio, string corpo)
        {
            JsonObject req = null;
            try
            {
                req = JsonNode.Parse(corpo) as JsonObject;
            }
            catch (JsonException)
            {
            }
            JsonObject credenziali = req?["credenzialiAccesso"] as JsonObject;
            string utente = Testo(credenziali, "utente");
            string password = Testo(credenziali, "password");

            if (!registri.ContainsKey(servizio))
            {
                Scrivi(servizio, utente, "404");
                return Results.NotFound();
            }

            JsonObject busta = new JsonObject();
            try
            {
                JsonObject u = Elenco("utenti").FirstOrDefault(x => Testo(x, "utente") == utente && Testo(x, "password") == password);
                if (string.IsNullOrEmpty(utente) || u == null)
                    throw new Errore("AUTENTICAZIONE", string.IsNullOrEmpty(utente) ? "credenziali mancanti" : "credenziali non valide per l'utente " + utente);
                if (!(u["servizi"] as JsonArray ?? new JsonArray()).Any(x => x?.GetValue<string>() == servizio))
                    throw new Errore("PERMESSO", "servizio " + servizio + " non consentito all'utente " + utente);
                JsonObject risposta = Rispondi(servizio, registri[servizio], req);
                busta["errore"] = new JsonObject { ["errore"] = false, ["messaggio"] = null, ["tipoErrore"] = null };
                if (risposta != null)
                    busta["response"] = risposta;
                Scrivi(servizio, utente, "ok");
            }
            catch (Errore e)
            {
                busta["errore"] = new JsonObject { ["errore"] = true, ["messaggio"] = e.Message, ["tipoErrore"] = e.Tipo };
                Scrivi(servizio, utente, e.Tipo);
            }
            return Results.Text(busta.ToJsonString(), "application/json");
        }

        private static void Scrivi(string servizio, string utente, string esito)
        {
            Console.Out.WriteLine(servizio + " " + (string.IsNullOrEmpty(utente) ? "-" : utente) + " " + esito);
            Console.Out.Flush();
        }

        private static JsonObject Rispondi(string servizio, string nome, JsonObject req)
        {
            JsonObject crit = req["criteriRicerca"] as JsonObject;
            JsonObject restr = req["restrizioniAccesso"] as JsonObject;
            if (crit == null)
                throw new Errore("RICHIESTA", "criteriRicerca mancante");
            switch (nome)
            {
                case "ANPR": return Anpr(servizio, crit, restr);
                case "INAD": return Inad(servizio, crit, restr);
                case "INPS": return Inps(servizio, crit, restr);
                case "MIT": return Mit(servizio, crit);
                case "UC": return Uc(servizio, crit);
                case "ADE": return Ade(crit, restr);
                default: return Anist(servizio, crit);
            }
        }

        // ANPR: ST001-011, ST020, ST037-039

        private static JsonObject Anpr(string servizio, JsonObject crit, JsonObject restr)
        {
            Richiesto(restr, "IdOperatore", "restrizioniAccesso.IdOperatore");
            if (servizio == "ST038")
                return Anpr038(crit, restr);
            Richiesto(restr, "motivoRichiesta", "restrizioniAccesso.motivoRichiesta");
            JsonObject s = SoggettoAnpr(crit);
            if (servizio == "ST020")
                return new JsonObject { ["idANPR"] = Copia(s["anagrafica"]?["idANPR"]), ["idOperazioneANPR"] = NuovaOperazione() };

            JsonObject r = Anagrafica(s, "");
            r["idOperazioneANPR"] = NuovaOperazione();
            switch (servizio)
            {
                case "ST001":
                case "ST037":
                case "ST039":
                    Unisci(r, s["residenza"]);
                    if (servizio != "ST037")
                        r.Remove("residenzaNumeroCivicoDettaglio");
                    break;
                case "ST002":
                    Unisci(r, s["statoCivile"]);
                    break;
                case "ST003":
                    Unisci(r, s["cittadinanza"]);
                    break;
                case "ST004":
                    r["esistenteInVita"] = Copia(s["esistenteInVita"]);
                    break;
                case "ST005":
                    r["statoLibero"] = Copia(s["statoLibero"]);
                    break;
                case "ST006":
                    // The household's link fields, then each member: its own record plus its link.
                    Unisci(r, s["famiglia"], "componenti");
                    JsonArray soggetto = new JsonArray();
                    foreach (JsonObject c in (s["famiglia"]?["componenti"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                    {
                        JsonObject membro = Anagrafica(SoggettoPerCf(Testo(c, "codiceFiscale")), "");
                        Unisci(membro, c);
                        soggetto.Add(membro);
                    }
                    r["soggetto"] = soggetto;
                    break;
                case "ST007":
                    // The death comes as morteData, with its record; ST007 has no dataDecesso.
                    Unisci(r, s["decesso"]);
                    r.Remove("dataDecesso");
                    break;
                case "ST008":
                    {
                        // The marriage, and the spouse's own record and citizenship with the Coniuge suffix.
                        Unisci(r, s["statoCivile"]);
                        Unisci(r, s["matrimonio"]);
                        JsonObject coniuge = SoggettoPerCf(Testo(s["matrimonio"], "codiceFiscaleConiuge"));
                        Unisci(r, Anagrafica(coniuge, "Coniuge"));
                        foreach (KeyValuePair<string, JsonNode> p in Campi(coniuge?["cittadinanza"]))
                            if (p.Key.StartsWith("cittadinanza1"))
                                r["cittadinanza" + p.Key.Substring(13) + "Coniuge"] = Copia(p.Value);
                        break;
                    }
                case "ST009":
                    {
                        // The late spouse's record, and the spouse's death with the Coniuge infix.
                        Unisci(r, s["statoCivile"]);
                        Unisci(r, s["vedovanza"]);
                        JsonObject coniuge = SoggettoPerCf(Testo(s["vedovanza"], "codiceFiscaleConiuge"));
                        Unisci(r, Anagrafica(coniuge, "Coniuge"));
                        foreach (KeyValuePair<string, JsonNode> p in Campi(coniuge?["decesso"]))
                        {
                            if (p.Key.StartsWith("morte"))
                                r["morteConiuge" + p.Key.Substring(5)] = Copia(p.Value);
                            else if (p.Key.StartsWith("attoMorte"))
                                r["attoMorteConiuge" + p.Key.Substring(9)] = Copia(p.Value);
                        }
                        break;
                    }
                case "ST010":
                    Unisci(r, Anagrafica(SoggettoPerCf(Testo(s, "codiceFiscalePadre")), "Padre"));
                    break;
                case "ST011":
                    Unisci(r, Anagrafica(SoggettoPerCf(Testo(s, "codiceFiscaleMadre")), "Madre"));
                    break;
            }
            if (servizio == "ST039")
                r["rispostaANPR"] = r.ToJsonString();
            return r;
        }

        private static JsonObject Anpr038(JsonObject crit, JsonObject restr)
        {
            string id = Testo(crit, "idOperazioneANPR");
            bool annulla = Vero(crit, "annullaRichiesta");
            if (string.IsNullOrWhiteSpace(id))
            {
                if (annulla)
                    throw new Errore("RICHIESTA", "criteriRicerca.idOperazioneANPR mancante");
                Richiesto(restr, "motivoRichiesta", "restrizioniAccesso.motivoRichiesta");
                return new JsonObject { ["idOperazioneANPR"] = Registra("ST038", crit, SoggettoPerCf, "ANPR") };
            }
            JsonObject richiesta = Aperta("ST038", id, "ANPR", "idOperazioneANPR");
            if (annulla)
            {
                richiesta["annullata"] = true;
                return new JsonObject { ["idOperazioneANPR"] = id };
            }
            JsonArray soggetti = new JsonArray();
            foreach (string cf in Codici(richiesta))
                soggetti.Add(new JsonObject
                {
                    ["codiceFiscale"] = cf,
                    ["idANPR"] = Copia(SoggettoPerCf(cf)?["anagrafica"]?["idANPR"]),
                    ["idOperazioneANPR"] = id
                });
            return new JsonObject { ["idOperazioneANPR"] = id, ["soggetti"] = soggetti };
        }

        /// <summary>
        /// The subject a request names by codiceFiscale, idANPR or generalita.
        /// </summary>
        private static JsonObject SoggettoAnpr(JsonObject crit)
        {
            if (crit.ContainsKey("codiceFiscale"))
            {
                string cf = Richiesto(crit, "codiceFiscale", "criteriRicerca.codiceFiscale");
                return SoggettoPerCf(cf) ?? throw new Errore("ANPR", "ANPR: nessun soggetto per codice fiscale " + cf);
            }
            if (crit.ContainsKey("idANPR"))
            {
                string id = Richiesto(crit, "idANPR", "criteriRicerca.idANPR");
                return Elenco("anpr").FirstOrDefault(s => Uguale(Testo(s["anagrafica"], "idANPR"), id))
                    ?? throw new Errore("ANPR", "ANPR: nessun soggetto per idANPR " + id);
            }
            JsonObject g = crit["generalita"] as JsonObject;
            if (g == null)
                throw new Errore("RICHIESTA", "criteriRicerca: manca la chiave di ricerca");
            JsonObject nominativo = g["nominativo"] as JsonObject;
            string cognome = Richiesto(nominativo, "cognome", "generalita.nominativo.cognome");
            bool senzaNome = Vero(nominativo, "senzaNome");
            string nome = senzaNome ? null : Richiesto(nominativo, "nome", "generalita.nominativo.nome");
            string sesso = Richiesto(g, "sesso", "generalita.sesso");
            string data = Richiesto(g["dataNascita"], "dataEvento", "generalita.dataNascita.dataEvento");
            return Elenco("anpr").FirstOrDefault(s =>
            {
                JsonNode a = s["anagrafica"];
                return Uguale(Testo(a, "cognome"), cognome) && Uguale(Testo(a, "sesso"), sesso) && Uguale(Testo(a, "nascitaData"), data)
                    && (senzaNome ? string.IsNullOrWhiteSpace(Testo(a, "nome")) : Uguale(Testo(a, "nome"), nome));
            }) ?? throw new Errore("ANPR", "ANPR: nessun soggetto per generalita " + cognome + " " + (nome ?? "(senza nome)") + " " + sesso + " " + data);
        }

        private static JsonObject SoggettoPerCf(string cf)
        {
            return Elenco("anpr").FirstOrDefault(s => Uguale(Testo(s["anagrafica"], "codiceFiscale"), cf));
        }

        /// <summary>
        /// A subject's anagrafica fields, each name followed by the suffix (Padre, Madre, Coniuge).
        /// A relative's block has no death date, and an idANPR only for the spouse.
        /// </summary>
        private static JsonObject Anagrafica(JsonObject soggetto, string suffisso)
        {
            JsonObject r = new JsonObject();
            foreach (KeyValuePair<string, JsonNode> p in Campi(soggetto?["anagrafica"]))
            {
                if (suffisso != "" && (p.Key == "dataDecesso" || (p.Key == "idANPR" && suffisso != "Coniuge")))
                    continue;
                r[p.Key + suffisso] = Copia(p.Value);
            }
            return r;
        }

        private static string NuovaOperazione()
        {
            operazioni++;
            return operazioni.ToString();
        }

        // INAD: ST012, ST029

        private static JsonObject Inad(string servizio, JsonObject crit, JsonObject restr)
        {
            if (servizio == "ST012")
            {
                Richiesto(restr, "motivoRichiesta", "restrizioniAccesso.motivoRichiesta");
                string cf = Richiesto(crit, "codiceFiscale", "criteriRicerca.codiceFiscale");
                return Domicilio(cf) ?? throw new Errore("INAD", "INAD: nessun domicilio digitale per codice fiscale " + cf);
            }
            if (crit.ContainsKey("idRichiesta"))
            {
                string id = Richiesto(crit, "idRichiesta", "criteriRicerca.idRichiesta");
                JsonArray soggetti = new JsonArray();
                foreach (string cf in Codici(Aperta("ST029", id, "INAD", "idRichiesta")))
                    soggetti.Add(Domicilio(cf));
                return new JsonObject { ["idRichiesta"] = id, ["soggetti"] = soggetti };
            }
            Richiesto(restr, "motivoRichiesta", "restrizioniAccesso.motivoRichiesta");
            return new JsonObject { ["idRichiesta"] = Registra("ST029", crit, cf => PerCf("inad", "codiceFiscale", cf), "INAD") };
        }

        private static JsonObject Domicilio(string cf)
        {
            JsonObject d = PerCf("inad", "codiceFiscale", cf);
            if (d == null)
                return null;
            return new JsonObject
            {
                ["codiceFiscale"] = Copia(d["codiceFiscale"]),
                ["dataEstrazione"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"),
                ["indirizziDigitali"] = Copia(d["indirizziDigitali"]) ?? new JsonArray()
            };
        }

        // INPS: ST013-019, ST028

        private static JsonObject Inps(string servizio, JsonObject crit, JsonObject restr)
        {
            Richiesto(restr, "IdOperatore", "restrizioniAccesso.IdOperatore");
            Richiesto(restr, "IdUfficio", "restrizioniAccesso.IdUfficio");
            JsonNode inps = registro["inps"];
            switch (servizio)
            {
                case "ST013":
                    {
                        JsonObject dsu;
                        if (crit["ricercaCF"] is JsonObject perCf)
                            dsu = DsuPerCf(Richiesto(perCf, "codiceFiscale", "ricercaCF.codiceFiscale"));
                        else if (crit["ricercaProtDSU"] is JsonObject perDsu)
                        {
                            string p = Richiesto(perDsu, "protocolloDSU", "ricercaProtDSU.protocolloDSU");
                            dsu = Tutti(inps["dsu"]).FirstOrDefault(d => Uguale(Testo(d, "NumeroProtocolloDSU"), p))
                                ?? throw new Errore("INPS", "INPS: nessuna DSU con protocollo " + p);
                        }
                        else if (crit["ricercaProtMittente"] is JsonObject perMittente)
                        {
                            string p = Richiesto(perMittente, "protocolloMittente", "ricercaProtMittente.protocolloMittente");
                            dsu = Tutti(inps["dsu"]).FirstOrDefault(d => Uguale(Testo(d, "ProtocolloMittente"), p))
                                ?? throw new Errore("INPS", "INPS: nessuna DSU con protocollo mittente " + p);
                        }
                        else
                            throw new Errore("RICHIESTA", "criteriRicerca: manca la chiave di ricerca");
                        JsonObject r = (JsonObject)Copia(dsu);
                        r.Remove("indicatori");
                        return r;
                    }
                case "ST014":
                case "ST028":
                    {
                        string cf = Richiesto(crit["ricercaCF"], "codiceFiscale", "ricercaCF.codiceFiscale");
                        string tipo = Testo(crit, "tipoIndicatore");
                        JsonObject dsu = DsuPerCf(cf);
                        JsonObject indicatore = Tutti(dsu["indicatori"]).FirstOrDefault(i => string.IsNullOrWhiteSpace(tipo) || Uguale(Testo(i, "TipoIndicatore"), tipo))
                            ?? throw new Errore("INPS", "INPS: nessun indicatore " + tipo + " per codice fiscale " + cf);
                        JsonObject r = (JsonObject)Copia(indicatore);
                        r["ProtocolloDSU"] = Copia(dsu["NumeroProtocolloDSU"]);
                        r["DataPresentazione"] = Copia(dsu["DataPresentazione"]);
                        return r;
                    }
                case "ST015":
                    {
                        // PS/PSA/SINA: the flow with only the beneficiaries that match the key.
                        Func<JsonObject, bool> filtro;
                        string chiave;
                        if (crit.ContainsKey("codiceFiscaleBeneficiario"))
                        {
                            string cf = Richiesto(crit, "codiceFiscaleBeneficiario", "criteriRicerca.codiceFiscaleBeneficiario");
                            filtro = b => Uguale(Testo(b, "CodiceFiscale"), cf);
                            chiave = "codice fiscale " + cf;
                        }
                        else if (crit.ContainsKey("protocolloDSUAnte2015"))
                        {
                            string anno = Richiesto(crit["protocolloDSUAnte2015"], "anno", "protocolloDSUAnte2015.anno");
                            string numero = Richiesto(crit["protocolloDSUAnte2015"], "numero", "protocolloDSUAnte2015.numero");
                            filtro = b => Tutti(b["PrestazioniSociali"]).Any(p => Uguale(Testo(p, "AnnoProtocolloDSU"), anno) && Uguale(Testo(p, "NumeroProtocolloDSU"), numero));
                            chiave = "protocollo DSU " + anno + "/" + numero;
                        }
                        else
                        {
                            string protocollo = Richiesto(crit, "protocolloDSUDal2015", "criteriRicerca.protocolloDSUDal2015");
                            filtro = b => Tutti(b["PrestazioniSociali"]).Any(p => Uguale(Testo(p, "NumeroProtocolloDSU"), protocollo));
                            chiave = "protocollo DSU " + protocollo;
                        }
                        return Filtra(inps["psPsaSina"], "Beneficiario", filtro, "INPS: nessuna prestazione sociale per " + chiave);
                    }
                case "ST016":
                    {
                        string codice = Richiesto(crit, "codiceAnonimoBeneficiario", "criteriRicerca.codiceAnonimoBeneficiario");
                        return Filtra(inps["sinba"], "SINBA", b => Uguale(Testo(b, "IDBeneficiario"), codice),
                            "INPS: nessuna prestazione SINBA per codice anonimo " + codice);
                    }
                case "ST017":
                    {
                        string cf = Richiesto(crit, "codiceFiscale", "criteriRicerca.codiceFiscale");
                        string anno = Richiesto(crit, "anno", "criteriRicerca.anno");
                        return Filtra(inps["rdcPdc"], "listaDomande",
                            d => Uguale(Testo(d, "annoDisp"), anno)
                                && (Uguale(Testo(d, "richiedentecodiceFiscale"), cf) || Tutti(d["listaSoggetti"]).Any(x => Uguale(Testo(x, "codiceFiscale"), cf))),
                            "INPS: nessuna domanda RdC/PdC per codice fiscale " + cf + " nel " + anno);
                    }
                default:
                    // ST018, ST019: the flow is kept, and the reply has no response.
                    if (!(crit["flusso"] is JsonObject flusso))
                        throw new Errore("RICHIESTA", "criteriRicerca.flusso mancante");
                    flussi.Add(new JsonObject { ["servizio"] = servizio, ["comuneIstat"] = Copia(crit["comuneIstat"]), ["flusso"] = Copia(flusso) });
                    return null;
            }
        }

        /// <summary>
        /// The DSU whose declarant, or one of whose household members, has the codice fiscale.
        /// </summary>
        private static JsonObject DsuPerCf(string cf)
        {
            return Tutti(registro["inps"]?["dsu"]).FirstOrDefault(d => Uguale(Testo(d, "CodiceFiscaleDichiarante"), cf)
                    || Tutti(d["OrdinarioNucleoFamiliareComponente"]).Any(c => Uguale(Testo(c, "CodiceFiscale"), cf)))
                ?? throw new Errore("INPS", "INPS: nessuna DSU per codice fiscale " + cf);
        }

        /// <summary>
        /// A copy of the record with its list cut to the entries that match; none is the INPS error.
        /// </summary>
        private static JsonObject Filtra(JsonNode record, string lista, Func<JsonObject, bool> filtro, string messaggio)
        {
            JsonObject r = (JsonObject)Copia(record);
            JsonArray trovati = new JsonArray(Tutti(record?[lista]).Where(filtro).Select(x => Copia(x)).ToArray());
            if (trovati.Count == 0)
                throw new Errore("INPS", messaggio);
            r[lista] = trovati;
            return r;
        }

        // MIT: ST021, ST022

        private static JsonObject Mit(string servizio, JsonObject crit)
        {
            string cf = Richiesto(crit, "codiceFiscale", "criteriRicerca.codiceFiscale");
            JsonObject s = PerCf("mit", "codiceFiscale", cf) ?? throw new Errore("MIT", "MIT: nessun soggetto per codice fiscale " + cf);
            if (servizio == "ST021")
                return new JsonObject { ["patenti"] = Copia(s["patenti"]) ?? new JsonArray() };
            return new JsonObject { ["veicoli"] = Copia(s["veicoli"]) ?? new JsonArray(), ["unitaDaDiporto"] = Copia(s["unitaDaDiporto"]) ?? new JsonArray() };
        }

        // UC: ST025, ST026

        /// <summary>
        /// Impresa (ST025) field, and the company record (ST026) field it comes from.
        /// </summary>
        private static readonly string[,] sintesi =
        {
            { "Cciaa", "DatiIdentificativi_Cciaa" },
            { "NumeroREA", "DatiIdentificativi_NumeroRea" },
            { "NumeroRD", "DatiIdentificativi_NumeroRd" },
            { "Denominazione", "DatiIdentificativi_Denominazione" },
            { "NaturaGiuridicaCodice", "DatiIdentificativi_FormaGiuridica_Codice" },
            { "NaturaGiuridicaDescrizione", "DatiIdentificativi_FormaGiuridica_Descrizione" },
            { "CodiceFiscale", "DatiIdentificativi_CodiceFiscale" },
            { "StatoImpresa", "DatiIdentificativi_StatoImpresa" },
            { "StatoDitta", "DatiIdentificativi_StatoDitta" },
            { "IndirizzoSedeLegaleComune", "DatiIdentificativi_IndirizzoLocalizzazione_Comune" },
            { "IndirizzoSedeLegaleProvincia", "DatiIdentificativi_IndirizzoLocalizzazione_Provincia" },
            { "IndirizzoSedeLegaleToponimo", "DatiIdentificativi_IndirizzoLocalizzazione_Toponimo" },
            { "IndirizzoSedeLegaleVia", "DatiIdentificativi_IndirizzoLocalizzazione_Via" },
            { "IndirizzoSedeLegaleNumeroCivico", "DatiIdentificativi_IndirizzoLocalizzazione_NumeroCivico" },
            { "IndirizzoSedeLegaleCap", "DatiIdentificativi_IndirizzoLocalizzazione_Cap" },
            { "PEC", "DatiIdentificativi_IndirizzoPostaCertificata" }
        };

        private static JsonObject Uc(string servizio, JsonObject crit)
        {
            Func<JsonObject, bool> filtro;
            string chiave;
            if (crit.ContainsKey("codiceFiscale"))
            {
                string cf = Richiesto(crit, "codiceFiscale", "criteriRicerca.codiceFiscale");
                filtro = i => Uguale(Testo(i, "DatiIdentificativi_CodiceFiscale"), cf);
                chiave = "codice fiscale " + cf;
            }
            else if (crit.ContainsKey("numeroRea"))
            {
                string rea = Richiesto(crit, "numeroRea", "criteriRicerca.numeroRea");
                string provincia = Richiesto(crit, "provincia", "criteriRicerca.provincia");
                filtro = i => Uguale(Testo(i, "DatiIdentificativi_NumeroRea"), rea) && Uguale(Testo(i, "DatiIdentificativi_Cciaa"), provincia);
                chiave = "numero REA " + provincia + "-" + rea;
            }
            else
            {
                string denominazione = Richiesto(crit, "denominazione", "criteriRicerca.denominazione");
                string provincia = Richiesto(crit, "provincia", "criteriRicerca.provincia");
                filtro = i => (Testo(i, "DatiIdentificativi_Denominazione") ?? "").IndexOf(denominazione.Trim(), StringComparison.OrdinalIgnoreCase) >= 0
                    && (Uguale(Testo(i, "DatiIdentificativi_Cciaa"), provincia) || Uguale(Testo(i, "DatiIdentificativi_IndirizzoLocalizzazione_Provincia"), provincia));
                chiave = "denominazione " + denominazione + " in provincia " + provincia;
            }
            List<JsonObject> imprese = Elenco("uc").Where(filtro).ToList();
            if (imprese.Count == 0)
                throw new Errore("UC", "UC: nessuna impresa per " + chiave);
            if (servizio == "ST026")
                return (JsonObject)Copia(imprese[0]);
            JsonArray elenco = new JsonArray();
            foreach (JsonObject i in imprese)
            {
                JsonObject impresa = new JsonObject();
                for (int k = 0; k < sintesi.GetLength(0); k++)
                    impresa[sintesi[k, 0]] = Copia(i[sintesi[k, 1]]);
                elenco.Add(impresa);
            }
            return new JsonObject { ["imprese"] = elenco };
        }

        // ANNCSU (ADE): ST027

        private static JsonObject Ade(JsonObject crit, JsonObject restr)
        {
            Richiesto(restr, "IdOperatore", "restrizioniAccesso.IdOperatore");
            string progressivo = Richiesto(crit, "progressivoCivico", "criteriRicerca.progressivoCivico");
            JsonObject accesso = Elenco("ade").FirstOrDefault(a => Uguale(Testo(a, "progressivoCivico"), progressivo))
                ?? throw new Errore("ADE", "ADE: nessun accesso per progressivo " + progressivo);
            // The access keeps what it had for a field the request leaves blank.
            foreach (string campo in new[] { "coordinataX", "coordinataY", "coordinataZ", "metodoRilevazione" })
                if (!string.IsNullOrWhiteSpace(Testo(crit, campo)))
                    accesso[campo] = Testo(crit, campo).Trim();
            return new JsonObject { ["Dati"] = new JsonArray(Copia(accesso)) };
        }

        // ANIST: ST030-036

        private static JsonObject Anist(string servizio, JsonObject crit)
        {
            if (servizio == "ST034" || servizio == "ST035" || servizio == "ST036")
                return AnistMassivo(servizio, crit);
            string cf = Testo(crit, "codiceFiscale");
            string idAnpr = Testo(crit, "idANPR");
            JsonObject s;
            if (!string.IsNullOrWhiteSpace(cf))
                s = Studente(cf) ?? throw new Errore("ANIST", "ANIST: nessuno studente per codice fiscale " + cf);
            else if (!string.IsNullOrWhiteSpace(idAnpr))
                s = Elenco("anist").FirstOrDefault(x => Uguale(Testo(x, "idANPR"), idAnpr))
                    ?? throw new Errore("ANIST", "ANIST: nessuno studente per idANPR " + idAnpr);
            else
                throw new Errore("RICHIESTA", "criteriRicerca: codiceFiscale o idANPR mancante");

            string meccanografico = Testo(crit, "codiceMeccanografico");
            bool filtra = !string.IsNullOrWhiteSpace(meccanografico);
            switch (servizio)
            {
                case "ST030":
                    return (JsonObject)Copia(s["frequenza"]) ?? new JsonObject { ["frequentante"] = false };
                case "ST031":
                    // Attendance at the given school: none there means not attending it.
                    if (filtra && !Uguale(Testo(s["frequenza"], "codiceMeccanografico"), meccanografico))
                        return new JsonObject { ["frequentante"] = false };
                    return (JsonObject)Copia(s["frequenza"]) ?? new JsonObject { ["frequentante"] = false };
                default:
                    // ST032 every qualification, ST033 those from the given school (without its main school).
                    JsonArray titoli = new JsonArray();
                    foreach (JsonObject t in Tutti(s["titoli"]))
                    {
                        if (servizio == "ST032")
                            titoli.Add(Copia(t));
                        else if (!filtra || Uguale(Testo(t, "codiceMeccanografico"), meccanografico))
                        {
                            JsonObject titolo = new JsonObject();
                            Unisci(titolo, t, "codiceIstitutoPrincipale", "denoIstitutoPrincipale");
                            titoli.Add(titolo);
                        }
                    }
                    return new JsonObject { ["presenzaTitoli"] = titoli.Count > 0, ["listaTitoli"] = titoli };
            }
        }

        private static JsonObject AnistMassivo(string servizio, JsonObject crit)
        {
            string id = Testo(crit, "idRichiesta");
            bool annulla = Vero(crit, "annullaRichiesta");
            if (string.IsNullOrWhiteSpace(id))
            {
                if (annulla)
                    throw new Errore("RICHIESTA", "criteriRicerca.idRichiesta mancante");
                return new JsonObject { ["idRichiesta"] = Registra(servizio, crit, Studente, "ANIST") };
            }
            JsonObject richiesta = Aperta(servizio, id, "ANIST", "idRichiesta");
            if (annulla)
            {
                richiesta["annullata"] = true;
                return new JsonObject { ["idRichiesta"] = id };
            }
            JsonArray risposte = new JsonArray();
            foreach (string cf in Codici(richiesta))
            {
                JsonObject s = Studente(cf);
                JsonObject voce = new JsonObject { ["cf"] = cf };
                if (servizio == "ST036")
                    Unisci(voce, s?["frequenzaAnnoPrecedente"]);
                else
                {
                    voce["verificaFrequenza"] = Copia(s?["verificaFrequenza"]);
                    if (servizio == "ST035")
                    {
                        voce["esitoVerificaFrequenza"] = Copia(s?["esitoVerificaFrequenza"]);
                        Unisci(voce, s?["frequenza"], "frequentante", "esitoFrequenza");
                    }
                }
                risposte.Add(voce);
            }
            return new JsonObject { ["idRichiesta"] = id, ["risposteMassive"] = risposte };
        }

        private static JsonObject Studente(string cf)
        {
            return PerCf("anist", "codiceFiscale", cf);
        }

        // Bulk requests (ST029, ST034-036, ST038), kept in memory; registro.json may hold earlier ones.

        /// <summary>
        /// Records a new request after checking every codice fiscale against the registry.
        /// </summary>
        private static string Registra(string servizio, JsonObject crit, Func<string, JsonObject> cerca, string nomeRegistro)
        {
            string[] codici = Codici(crit);
            foreach (string cf in codici)
                if (cerca(cf) == null)
                    throw new Errore(nomeRegistro, nomeRegistro + ": nessun soggetto per codice fiscale " + cf);
            string id = servizio == "ST038" ? NuovaOperazione() : Guid.NewGuid().ToString();
            richieste.Add(new JsonObject
            {
                ["servizio"] = servizio,
                ["idRichiesta"] = id,
                ["codiciFiscali"] = new JsonArray(codici.Select(c => (JsonNode)c).ToArray()),
                ["annullata"] = false
            });
            return id;
        }

        /// <summary>
        /// A request that was made and not cancelled; otherwise the registry's error naming the id.
        /// </summary>
        private static JsonObject Aperta(string servizio, string id, string nomeRegistro, string campo)
        {
            JsonObject r = Tutti(richieste).FirstOrDefault(x => Testo(x, "servizio") == servizio && Testo(x, "idRichiesta") == id.Trim())
                ?? throw new Errore(nomeRegistro, nomeRegistro + ": nessuna richiesta con " + campo + " " + id);
            if (Vero(r, "annullata"))
                throw new Errore(nomeRegistro, nomeRegistro + ": la richiesta con " + campo + " " + id + " e' stata annullata");
            return r;
        }

        private static string[] Codici(JsonObject nodo)
        {
            JsonArray a = nodo["codiciFiscali"] as JsonArray;
            if (a == null || a.Count == 0)
                throw new Errore("RICHIESTA", "criteriRicerca.codiciFiscali mancante");
            string[] codici = a.Select(x => x is JsonValue v && v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : null).ToArray();
            if (codici.Any(string.IsNullOrWhiteSpace))
                throw new Errore("RICHIESTA", "criteriRicerca.codiciFiscali contiene un codice vuoto");
            return codici;
        }

        // JSON helpers

        private static IEnumerable<JsonObject> Elenco(string nome)
        {
            return Tutti(registro[nome]);
        }

        private static IEnumerable<JsonObject> Tutti(JsonNode nodo)
        {
            return (nodo as JsonArray ?? new JsonArray()).OfType<JsonObject>();
        }

        private static IEnumerable<KeyValuePair<string, JsonNode>> Campi(JsonNode nodo)
        {
            return (IEnumerable<KeyValuePair<string, JsonNode>>)(nodo as JsonObject) ?? new KeyValuePair<string, JsonNode>[0];
        }

        private static JsonObject PerCf(string nome, string campo, string cf)
        {
            return Elenco(nome).FirstOrDefault(x => Uguale(Testo(x, campo), cf));
        }

        /// <summary>
        /// Copies every field of the source into the target, but the excluded ones.
        /// </summary>
        private static void Unisci(JsonObject destinazione, JsonNode sorgente, params string[] esclusi)
        {
            foreach (KeyValuePair<string, JsonNode> p in Campi(sorgente).ToList())
                if (!esclusi.Contains(p.Key))
                    destinazione[p.Key] = Copia(p.Value);
        }

        private static JsonNode Copia(JsonNode nodo)
        {
            return nodo?.DeepClone();
        }

        private static string Testo(JsonNode nodo, string campo)
        {
            JsonNode v = (nodo as JsonObject)?[campo];
            if (v == null)
                return null;
            return v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString();
        }

        private static string Richiesto(JsonNode nodo, string campo, string nome)
        {
            string v = Testo(nodo, campo);
            if (string.IsNullOrWhiteSpace(v))
                throw new Errore("RICHIESTA", nome + " mancante");
            return v.Trim();
        }

        private static bool Vero(JsonNode nodo, string campo)
        {
            return (nodo as JsonObject)?[campo] is JsonValue v && v.GetValueKind() == JsonValueKind.True;
        }

        private static bool Uguale(string a, string b)
        {
            return a != null && b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
