/*
 * Builds the request data the tests send to the SISS service, plus SOAP text templates. TwoOrders
 * fills one module request with settings, an operator and two orders. Some prescriptions are
 * deliberately incomplete, so the HTTP tests can check per-prescription errors and warnings and
 * the order of the replies.
 */
using System;
using System.Text;
using PrescriptionHelper.Models;

namespace PrescriptionHelper.Tests
{
    /// <summary>
    /// Requests and replies shared by the tests.
    /// </summary>
    internal static class Requests
    {
        /// <summary>
        /// Format string for a SOAP 1.1 envelope. string.Format puts the body XML at the single {0}
        /// placeholder.
        /// </summary>
        public const string Envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>{0}</soap:Body></soap:Envelope>";
        /// <summary>
        /// Opening tag of the registraPrescrizione response element, with its namespace declared on
        /// the prefix m.
        /// </summary>
        public const string ResponseOpen = "<m:PRSC.registraPrescrizioneResponse xmlns:m=\"http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/\">";

        /// <summary>
        /// Order "A7" with two prescriptions (the second without exams), order "B9" with one,
        /// for a patient known only by an STP id.
        /// </summary>
        public static PrescriptionModuleRequest TwoOrders(string endpoint = null, RequestType mode = RequestType.WS)
        {
            // The endpoint defaults to null, so callers pass the fixture's URL. GenerateReminder
            // is on, so replies can carry the base64 reminder that the HTTP test decodes.
            var request = new PrescriptionModuleRequest
            {
                Mode = mode,
                Setting = new Settings { EndpointAddress = endpoint, TimeoutInSeconds = 10, ApplicationId = "APP01", GenerateReminder = true, Encoding = Encoding.UTF8 },
                Operator = new Operator { Name = "Anna", Surname = "Bianchi", FiscalCode = "BNCNNA70A41F205X" }
            };

            var first = new PrescriptionsRequest
            {
                OrderId = "A7",
                Patient = new Patient { FiscalCode = "RSSMRA80A01F205X", Surname = "Rossi", Name = "Mario", Sex = Sex.Male, BirthDate = new DateTime(1980, 1, 1, 12, 0, 0) }
            };
            // The collection initializer adds both exams to the Exams list that the Prescription
            // already holds. The HTTP test compares the exam codes in this order.
            first.Prescriptions.Add(new Prescription
            {
                PrescriptionModuleType = PrescriptionModuleType.RUR09,
                DiagnosticQuestion = "Controllo",
                Exams = { new Exam { ExamId = "89.7", Quantity = 1, Description = "Visita" }, new Exam { ExamId = "87.03", Quantity = 2 } }
            });
            // This prescription has no exams, and the HTTP test expects the server to reject it
            // with an error on the exam list field.
            first.Prescriptions.Add(new Prescription { PrescriptionModuleType = PrescriptionModuleType.Personale });

            // This patient has both an STP id and a fiscal code but no first name, so the tests
            // can check that the STP id survives the round trip.
            var second = new PrescriptionsRequest
            {
                OrderId = "B9",
                Patient = new Patient { STP = "STP0300000000001", FiscalCode = "VRDLGU75B02F205X", Surname = "Verdi", Sex = Sex.Female, BirthDate = new DateTime(1975, 2, 2, 12, 0, 0) }
            };
            // No module type or diagnostic question is set here. The HTTP test expects this
            // prescription to pass with a warning on the diagnostic question field.
            second.Prescriptions.Add(new Prescription { Exams = { new Exam { ExamId = "88.71", Quantity = 1 } } });

            // The orders are added in this order so replies can be checked by position: index 0 is
            // A7 and index 1 is B9.
            request.Requests.Add(first);
            request.Requests.Add(second);
            return request;
        }
    }
}
