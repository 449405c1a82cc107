// Stand-in for the SISS registraPrescrizione service (SISSWAY). It answers PRSC.registraPrescrizione
// on HTTP with a SOAP 1.1 envelope, always with status 200: a soap:Fault when the message can't be
// taken, else one datiRisposta for each datiRichiesta.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using PrescriptionHelper.SissWay;
using PrescriptionHelper.SissWay.PRSC;

namespace SissWayStandIn
{
    public class SissWayServer : IDisposable
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Prsc = "http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/";

        private static readonly XmlSerializer RequestSerializer = new XmlSerializer(typeof(PRSCregistraPrescrizione));
        private static readonly XmlSerializer ResponseSerializer = new XmlSerializer(typeof(PRSCregistraPrescrizioneResponse));
        private static readonly XmlSerializer FaultSerializer = new XmlSerializer(typeof(ResponseBodyFaultResponse), new XmlRootAttribute("Fault") { Namespace = Soap });

        private readonly HttpListener listener = new HttpListener();
        private int sequence;

        public SissWayServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(Serve);
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }

                string body;
                using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                {
                    body = reader.ReadToEnd();
                }

                var reply = Envelope(Reply(body));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private object Reply(string body)
        {
            PRSCregistraPrescrizione request;
            try
            {
                var operation = XDocument.Parse(body).Element(XName.Get("Envelope", Soap))?.Element(XName.Get("Body", Soap))?.Element(XName.Get("PRSC.registraPrescrizione", Prsc))
                    ?? throw new InvalidDataException("Il messaggio non contiene PRSC.registraPrescrizione in una busta SOAP");
                using (var reader = operation.CreateReader())
                {
                    request = (PRSCregistraPrescrizione)RequestSerializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                return Fault("PRSC-MSG", "Messaggio non leggibile", ex.ToString());
            }

            if (string.IsNullOrWhiteSpace(request.appl))
            {
                return Fault("PRSC-APPL", "Applicazione chiamante non indicata", "PRSC.registraPrescrizione/appl");
            }
            if (string.IsNullOrWhiteSpace(request.datiOperatore?.codiceFiscaleOperatore))
            {
                return Fault("PRSC-OPER", "Codice fiscale dell'operatore non indicato", "PRSC.registraPrescrizione/datiOperatore/codiceFiscaleOperatore");
            }

            var risposte = (request.datiRichiesta ?? new datiRichiestaType[0]).Select(richiesta => new datiRispostaType
            {
                idRisposta = richiesta.idRichiesta,
                datiCittadino = richiesta.datiCittadino,
                prescrizioni = (richiesta.prescrizioni ?? new prescrizioneType[0]).Select(prescrizione => Answer(richiesta.datiCittadino, prescrizione)).ToArray()
            }).ToArray();

            return new PRSCregistraPrescrizioneResponse
            {
                esito = risposte.SelectMany(r => r.prescrizioni).All(p => p.esitoOperazione == "OK") ? "OK" : "KO",
                datiRisposta = risposte
            };
        }

        private prescrizioneResponseType Answer(datiCittadinoType cittadino, prescrizioneType prescrizione)
        {
            var elenco = prescrizione.datiSensibili?.elencoPrestazioni;
            var prestazioni = elenco?.prestazioniSpecialistiche ?? new prestazioneSpecialisticaType[0];

            if (string.IsNullOrEmpty(cittadino?.codiceFiscale) && string.IsNullOrEmpty(cittadino?.idCittadinoSTP))
            {
                return Refuse(prescrizione, "E01", "Assistito non identificato: codice fiscale e codice STP assenti", "codiceFiscale", null);
            }
            if (prestazioni.Length == 0 && (elenco?.prestazioniFarmaceutiche?.Length ?? 0) == 0)
            {
                return Refuse(prescrizione, "E02", "Nessuna prestazione prescritta", "elencoPrestazioni", "0");
            }

            var number = Interlocked.Increment(ref sequence);
            var id = $"PRSC{number:D12}";
            var nre = $"0301A{number:D10}";
            var amministrativi = prescrizione.datiAmministrativi ?? new datiAmministrativiType();
            var sensibili = prescrizione.datiSensibili;

            return new prescrizioneResponseType
            {
                esitoOperazione = "OK",
                progressivoPrescrizione = prescrizione.progressivoPrescrizione,
                identificativoUnivoco = id,
                numeroRicettaElettronica = nre,
                codiceAutenticazioneMEF = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(id + nre)), 0, 5),
                promemoriaRE = amministrativi.generaPromemoria == "SI" ? Reminder(nre, cittadino, prestazioni) : null,
                datiAmministrativi = new datiAmministrativiResponseType
                {
                    dataEmissionePrescrizione = amministrativi.dataEmissione,
                    tipologiaPrescrizione = amministrativi.tipologiaPrescrizione,
                    tipoRicetta = amministrativi.tipoRicetta,
                    tipoModuloPrescrizione = amministrativi.tipoModulo switch { "09" => "RUR09", "05" => "PERSONALE", _ => amministrativi.tipoModulo },
                    tipoVisita = amministrativi.tipoVisita,
                    flagRicEl = amministrativi.flagRicEl,
                    classePriorita = amministrativi.classePriorita,
                    ricettaInterna = amministrativi.ricettaInterna,
                    contatorePAI = amministrativi.contatorePAI
                },
                datiSensibili = new datiSensibiliResponseType
                {
                    testoQuesitoDiagnostico = sensibili.testoQuesitoDiagnostico,
                    codiceEsenzione = sensibili.codiceEsenzione,
                    flagAssenzaEsenzioni = sensibili.flagAssenzaEsenzioni,
                    flagRiservata = sensibili.flagRiservata,
                    flagStampaIniziali = sensibili.flagStampaIniziali,
                    oscuramento = sensibili.oscuramento,
                    elencoPrestazioni = new elencoPrestazioniResponseType
                    {
                        prestazioniFarmaceutiche = elenco.prestazioniFarmaceutiche,
                        prestazioniSpecialistiche = prestazioni.Select(p => new prestazioneSpecialisticaResponseType
                        {
                            codicePrestazione = p.codicePrestazione,
                            idPrestazioneInterno = p.idPrestazioneInterno,
                            descrizionePrestazione = p.descrizionePrestazione,
                            quantitaPrestazione = p.quantitaPrestazione,
                            notaPrestazione = p.notaPrestazione
                        }).ToArray()
                    }
                },
                listaWarning = string.IsNullOrEmpty(sensibili.testoQuesitoDiagnostico)
                    ? new[] { new warningType { codiceWarning = "W01", descWarning = "Quesito diagnostico assente", nomeCampo = "testoQuesitoDiagnostico" } }
                    : null
            };
        }

        private static prescrizioneResponseType Refuse(prescrizioneType prescrizione, string code, string description, string field, string value)
        {
            return new prescrizioneResponseType
            {
                esitoOperazione = "KO",
                progressivoPrescrizione = prescrizione.progressivoPrescrizione,
                codiceErrore = code,
                descErrore = description,
                listaEccezioni = new[] { new eccezioneType { codiceEccezione = code, descEccezione = description, nomeCampo = field, valoreCampo = value } }
            };
        }

        private static string Reminder(string nre, datiCittadinoType cittadino, prestazioneSpecialisticaType[] prestazioni)
        {
            var text = new StringBuilder()
                .AppendLine("PROMEMORIA PER L'ASSISTITO")
                .AppendLine($"NRE: {nre}")
                .AppendLine($"Assistito: {cittadino.cognome} {cittadino.nome} {cittadino.codiceFiscale ?? cittadino.idCittadinoSTP}")
                .AppendLine("Prestazioni:");
            foreach (var prestazione in prestazioni)
            {
                text.AppendLine($"{prestazione.codicePrestazione ?? prestazione.idPrestazioneInterno} x{prestazione.quantitaPrestazione} {prestazione.descrizionePrestazione}");
            }
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text.ToString()));
        }

        private static ResponseBodyFaultResponse Fault(string code, string message, string stack)
        {
            return new ResponseBodyFaultResponse
            {
                FaultCode = "soap:Client",
                FaultString = message,
                Detail = new ResponseBodyFaultResponseDetail { FaultDetail = new ResponseBodyFaultResponseFaultDetail { ErrorCode = code, ErrorStack = stack } }
            };
        }

        private static byte[] Envelope(object body)
        {
            var namespaces = new XmlSerializerNamespaces(new[] { new XmlQualifiedName("soap", Soap) });
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("soap", "Envelope", Soap);
                    writer.WriteStartElement("soap", "Body", Soap);
                    (body is ResponseBodyFaultResponse ? FaultSerializer : ResponseSerializer).Serialize(writer, body, namespaces);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                return stream.ToArray();
            }
        }
    }
}
