/*
 * Tests NotifyPrescription without a network. Notify sets the helper's Processors hooks so the
 * built message is captured and a canned reply wrapped in Requests.Envelope is returned. The tests
 * check the XML sent in each mode and how the reply is mapped back to orders, prescriptions,
 * warnings and errors. They also check how a fault or an unrecognised body becomes a failed
 * response, and that a replaced serializer is used while unset hooks stay null. A last test covers
 * SerializeXml with extra types.
 */
using System.Linq;
using System.Text;
using System.Xml.Linq;
using PrescriptionHelper.Extensions;
using PrescriptionHelper.Models;
using Xunit;

namespace PrescriptionHelper.Tests
{
    /// <summary>
    /// NotifyPrescription with the transport replaced by a reply written in the test.
    /// </summary>
    public class NotifyPrescriptionTests
    {
        /// <summary>
        /// The reply puts order 1|B9 before 0|A7 so the tests can see that reply order is kept. The
        /// first order holds an accepted prescription with erogation, administrative and sensitive
        /// data and a warning. The second holds a refused prescription with one exception, and a
        /// general warning follows both orders.
        /// </summary>
        private const string OkReply = Requests.ResponseOpen +
            "<esito>OK</esito>" +
            "<datiRisposta><idRisposta>1|B9</idRisposta><datiCittadino><idCittadinoSTP>STP0300000000001</idCittadinoSTP><sesso>F</sesso><dataNascita>19750202</dataNascita></datiCittadino>" +
            "<prescrizioni><prescrizione><esitoOperazione>OK</esitoOperazione><identificativoUnivoco>ID1</identificativoUnivoco><numeroRicettaElettronica>NRE1</numeroRicettaElettronica>" +
            "<codiceAutenticazioneMEF>MEF1</codiceAutenticazioneMEF><datiErogazione><ambulatorioErogazione><codicePrestazione>88.71</codicePrestazione><tipoAmbulatorio>P</tipoAmbulatorio></ambulatorioErogazione></datiErogazione>" +
            "<datiAmministrativi><dataEmissionePrescrizione>20170305</dataEmissionePrescrizione><tipoModuloPrescrizione>RUR09</tipoModuloPrescrizione><flagRicEl>E</flagRicEl><classePriorita>B</classePriorita></datiAmministrativi>" +
            "<datiSensibili><flagRiservata>S</flagRiservata><oscuramento><tipoOscuramento><codiceCausaleOscuramento>01</codiceCausaleOscuramento></tipoOscuramento></oscuramento>" +
            "<elencoPrestazioni><prestazioniSpecialistiche><prestazioneSpecialistica><codicePrestazione>88.71</codicePrestazione><idPrestazioneInterno>INT-1</idPrestazioneInterno></prestazioneSpecialistica></prestazioniSpecialistiche></elencoPrestazioni></datiSensibili>" +
            "<listaWarning><warning><codiceWarning>W2</codiceWarning><nomeCampo>testoQuesitoDiagnostico</nomeCampo></warning></listaWarning></prescrizione></prescrizioni></datiRisposta>" +
            "<datiRisposta><idRisposta>0|A7</idRisposta><datiCittadino><codiceFiscale>RSSMRA80A01F205X</codiceFiscale></datiCittadino>" +
            "<prescrizioni><prescrizione><esitoOperazione>KO</esitoOperazione><codiceErrore>E01</codiceErrore><descErrore>Dati errati</descErrore>" +
            "<listaEccezioni><eccezione><codiceEccezione>X1</codiceEccezione><nomeCampo>prestazioni</nomeCampo><valoreCampo>0</valoreCampo></eccezione></listaEccezioni></prescrizione></prescrizioni></datiRisposta>" +
            "<listaWarning><warning><codiceWarning>W1</codiceWarning><descWarning>Generale</descWarning></warning></listaWarning>" +
            "</m:PRSC.registraPrescrizioneResponse>";

        /// <summary>
        /// The url and timeout are ignored, and body is always wrapped in Requests.Envelope. sent
        /// stays null if the helper never calls the capture hook.
        /// </summary>
        private static PrescriptionModuleResponse Notify(PrescriptionModuleRequest request, string body, out string sent)
        {
            var helper = new PrescriptionHelperSissWay();
            string message = null;
            helper.Processors.SetSissWayPrescriptionRequest = xml => message = xml;
            helper.Processors.GetSissWayPrescriptionResponse = (xml, url, timeout) => string.Format(Requests.Envelope, body);

            var response = helper.NotifyPrescription(request);
            sent = message;
            return response;
        }

        [Fact]
        public void StandaloneMessageCarriesTheOrdersAndTheSettings()
        {
            // Stanalone mode is combined with PrintRUR, EnableTranscode and Latin1, so one message
            // shows all these settings.
            var request = Requests.TwoOrders(mode: RequestType.Stanalone);
            request.Setting.PrintRUR = true;
            request.Setting.EnableTranscode = true;
            request.Setting.Encoding = Encoding.Latin1;

            var response = Notify(request, OkReply, out var sent);

            var document = XDocument.Parse(sent);
            // Latin1's WebName is iso-8859-1, so the declaration names that encoding.
            Assert.Equal("iso-8859-1", document.Declaration.Encoding);
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            // Single fails unless the Body holds exactly one element, the operation root.
            var root = document.Root.Element(soap + "Body").Elements().Single();
            Assert.Equal("{http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/}PRSC.registraPrescrizione", root.Name.ToString());
            Assert.Equal("1.0", (string)root.Attribute("dataSetVersion"));
            Assert.Equal("APP01", (string)root.Element("appl"));
            Assert.Equal("D", (string)root.Element("modAccesso"));
            Assert.Equal("BNCNNA70A41F205X", (string)root.Element("datiOperatore").Element("codiceFiscaleOperatore"));

            var orders = root.Elements("datiRichiesta").ToList();
            // Each idRichiesta is the order's position, a bar, then an id, in request order.
            Assert.Equal(new[] { "0|A7", "1|B9" }, orders.Select(o => (string)o.Element("idRichiesta")));
            Assert.Equal("RSSMRA80A01F205X", (string)orders[0].Element("datiCittadino").Element("codiceFiscale"));
            // The second order's patient is identified only by STP.
            Assert.Null(orders[1].Element("datiCittadino").Element("codiceFiscale"));
            Assert.Equal("STP0300000000001", (string)orders[1].Element("datiCittadino").Element("idCittadinoSTP"));
            // Three prescriptions over two orders are numbered 100001 and 100002 for the first
            // order and 200001 for the second.
            Assert.Equal(new[] { "100001", "100002", "200001" }, root.Descendants("progressivoPrescrizione").Select(p => (string)p));
            // In this mode abilitazioneDowngrade is left out, while the web-service test below
            // finds N.
            Assert.All(root.Descendants("prescrizione"), p => Assert.Null(p.Element("abilitazioneDowngrade")));
            Assert.All(root.Descendants("flagRicEl"), f => Assert.Equal("C", (string)f));

            var exam = root.Descendants("prestazioneSpecialistica").First();
            // Exams go out by idPrestazioneInterno with transcoding key 00 and no
            // codicePrestazione.
            Assert.Equal("89.7", (string)exam.Element("idPrestazioneInterno"));
            Assert.Equal("00", (string)exam.Element("chiaveTranscodifica"));
            Assert.Null(exam.Element("codicePrestazione"));
            // Here ExamId is read back from idPrestazioneInterno INT-1, whereas the mapping test
            // reads 88.71 from the same reply.
            Assert.Equal("INT-1", response.PrescriptionsResponses[0].Prescriptions[0].Exams[0].ExamId);
        }

        [Fact]
        public void WebServiceMessageSendsExamCodesAndElectronicPrescriptions()
        {
            Notify(Requests.TwoOrders(), OkReply, out var sent);

            // datiRichiesta is unqualified, so a plain name finds it, and its parent is the
            // operation root.
            var root = XDocument.Parse(sent).Descendants("datiRichiesta").First().Parent;
            Assert.Null(root.Element("modAccesso"));
            Assert.Equal("N", (string)root.Descendants("abilitazioneDowngrade").First());
            Assert.Equal("E", (string)root.Descendants("flagRicEl").First());
            Assert.Equal("SI", (string)root.Descendants("generaPromemoria").First());
            Assert.Equal("09", (string)root.Descendants("tipoModulo").First());
            Assert.Equal("89.7", (string)root.Descendants("codicePrestazione").First());
            Assert.Empty(root.Descendants("idPrestazioneInterno"));
        }

        [Fact]
        public void ReplyIsMatchedBackToEachOrder()
        {
            var response = Notify(Requests.TwoOrders(), OkReply, out _);

            // Result is true with esito OK, even though the second order's prescription is KO.
            Assert.True(response.Result);
            Assert.Equal("Anna", response.Operator.Name);
            Assert.Equal("W1", response.Warnings.Single().Code);
            // Orders follow the reply's order and keep only the part of idRisposta after the bar.
            Assert.Equal(new[] { "B9", "A7" }, response.PrescriptionsResponses.Select(r => r.OrderId));

            var stp = response.PrescriptionsResponses[0];
            Assert.Equal("STP0300000000001", stp.Patient.STP);
            Assert.Equal(Sex.Female, stp.Patient.Sex);
            var ok = stp.Prescriptions.Single();
            Assert.True(ok.Result);
            Assert.Equal(("ID1", "NRE1", "MEF1"), (ok.PrescriptionId, ok.NRE, ok.MEFAuthenticationCode));
            Assert.Equal("testoQuesitoDiagnostico", ok.PrescriptionWarnings.Single().FieldName);
            Assert.Equal("P", ok.ErogationData.ErogationClinics.Single().ClinicType);
            // 20170305 becomes a date of the fifth of March.
            Assert.Equal(new System.DateTime(2017, 3, 5), ok.PrescriptionDate);
            Assert.Equal(PrescriptionModuleType.RUR09, ok.PrescriptionModuleType);
            Assert.Equal(PriorityClass.B, ok.PriorityClass);
            Assert.True(ok.IsElectronicPrescription);
            Assert.True(ok.Anonymous);
            Assert.Equal("01", ok.ObscureCauses.Single());
            Assert.Equal("88.71", ok.Exams.Single().ExamId);
            // Quantity is 1 even though the reply's exam has no quantitaPrestazione.
            Assert.Equal(1, ok.Exams.Single().Quantity);

            var ko = response.PrescriptionsResponses[1].Prescriptions.Single();
            Assert.False(ko.Result);
            Assert.Equal(("E01", "Dati errati"), (ko.ErrorCode, ko.ErrorDescription));
            Assert.Equal(("X1", "prestazioni", "0"), (ko.PrescriptionErrors.Single().Code, ko.PrescriptionErrors.Single().FieldName, ko.PrescriptionErrors.Single().FieldValue));
            // A refused prescription gets no NRE.
            Assert.Null(ko.NRE);
        }

        [Fact]
        public void FaultOrUnexpectedReplyGivesAFailedResponse()
        {
            // The body is a soap:Fault with a detail, and no operation response.
            var fault = Notify(Requests.TwoOrders(),
                "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>Applicazione non abilitata</faultstring>" +
                "<detail><faultDetail><errorCode>APPL01</errorCode><errorStack>at SISS</errorStack></faultDetail></detail></soap:Fault>", out _);

            Assert.False(fault.Result);
            Assert.Empty(fault.PrescriptionsResponses);
            Assert.Equal("soap:Server", fault.OperationError.Code);
            Assert.Equal("APPL01", fault.OperationError.DetailCode);
            Assert.Equal("Applicazione non abilitata", fault.OperationError.Message);
            Assert.Equal("at SISS", fault.OperationError.StackTrace);

            // A body that is neither a response nor a fault also gives a failed response.
            var neither = Notify(Requests.TwoOrders(), "<other/>", out _);

            Assert.False(neither.Result);
            // With no fault, Type holds the exception's type name and Code stays null.
            Assert.Equal(typeof(System.ArgumentOutOfRangeException).ToString(), neither.OperationError.Type);
            Assert.Null(neither.OperationError.Code);
        }

        [Fact]
        public void ReplacedSerializerIsUsedAndCallerHooksStayUnset()
        {
            var helper = new PrescriptionHelperSissWay();
            string sent = null;
            // The replaced serializer's output becomes the xml given to the transport hook.
            helper.Processors.GetSissWayPrescriptionRequest = request => "<custom/>";
            helper.Processors.GetSissWayPrescriptionResponse = (xml, url, timeout) =>
            {
                sent = $"{xml} {url} {timeout}";
                return string.Format(Requests.Envelope, OkReply);
            };

            var request = Requests.TwoOrders();
            // A zero timeout reaches the transport as 1, as the assertion below shows.
            request.Setting.TimeoutInSeconds = 0;
            Assert.True(helper.NotifyPrescription(request).Result);
            Assert.Equal("<custom/> http://localhost:8047/ 1", sent);

            // A helper with only the transport set runs with its own serializer, and the unset
            // hooks stay null afterwards.
            var plain = new PrescriptionHelperSissWay();
            plain.Processors.GetSissWayPrescriptionResponse = (xml, url, timeout) => string.Format(Requests.Envelope, "<other/>");
            plain.NotifyPrescription(Requests.TwoOrders());
            Assert.Null(plain.Processors.GetSissWayPrescriptionRequest);
            Assert.Null(plain.Processors.SetSissWayPrescriptionRequest);
        }

        /// <summary>
        /// Value is typed object, so Item can only be serialized when declared as an extra type.
        /// </summary>
        public class Box { public object Value; }

        public class Item { public string Name; }

        [Fact]
        public void ExtraTypesAreHonouredAfterAPlainSerialization()
        {
            // The plain serialization of Box comes first, so the next call shows that extra types
            // still take effect for a type already serialized without them.
            new Box().SerializeXml();

            Assert.Contains("Item", new Box { Value = new Item() }.SerializeXml(extraTypes: new[] { typeof(Item) }));
        }
    }
}
