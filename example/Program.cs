using System;
using System.Collections.Generic;
using PrescriptionHelper;
using PrescriptionHelper.Models;

namespace Example
{
    /// <summary>
    /// Registers two orders, one with two prescriptions, and prints the outcome.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var request = new PrescriptionModuleRequest
            {
                Mode = RequestType.WS,
                Setting = new Settings { EndpointAddress = args.Length > 0 ? args[0] : "http://localhost:8047/", TimeoutInSeconds = 10, ApplicationId = "EXAMPLE", GenerateReminder = true },
                Operator = new Operator { Name = "Anna", Surname = "Bianchi", FiscalCode = "BNCNNA70A41F205X" }
            };

            var visits = new PrescriptionsRequest
            {
                OrderId = "ORD-1",
                Patient = new Patient { FiscalCode = "RSSMRA80A01F205X", Surname = "Rossi", Name = "Mario", Sex = Sex.Male, BirthDate = new DateTime(1980, 1, 1) }
            };
            visits.Prescriptions.Add(new Prescription
            {
                PrescriptionDate = DateTime.Today,
                PrescriptionType = PrescriptionType.Visit,
                PrescriptionModuleType = PrescriptionModuleType.RUR09,
                PriorityClass = PriorityClass.B,
                DiagnosticQuestion = "Dolore toracico",
                Exams = { new Exam { ExamId = "89.7", Quantity = 1, Description = "Visita cardiologica" } }
            });
            visits.Prescriptions.Add(new Prescription
            {
                PrescriptionDate = DateTime.Today,
                PrescriptionType = PrescriptionType.Request,
                Exams = { new Exam { ExamId = "89.52", Quantity = 1, Description = "Elettrocardiogramma" } }
            });

            var tests = new PrescriptionsRequest
            {
                OrderId = "ORD-2",
                Patient = new Patient { FiscalCode = "VRDLGU75B42F205X", Surname = "Verdi", Name = "Luisa", Sex = Sex.Female, BirthDate = new DateTime(1975, 2, 2) }
            };
            tests.Prescriptions.Add(new Prescription
            {
                PrescriptionDate = DateTime.Today,
                PrescriptionType = PrescriptionType.Request,
                DiagnosticQuestion = "Controllo",
                Exams = { new Exam { ExamId = "90.27.1", Quantity = 1, Description = "Glucosio" }, new Exam { ExamId = "90.62.2", Quantity = 1, Description = "Emocromo" } }
            });

            request.Requests.Add(visits);
            request.Requests.Add(tests);

            // According to the tests, a fault or an unexpected reply gives Result false, with
            // OperationError set and PrescriptionsResponses empty.
            var response = new PrescriptionHelperSissWay().NotifyPrescription(request);

            Console.WriteLine($"Result: {response.Result}");
            if (response.OperationError != null)
            {
                Console.WriteLine($"Error {response.OperationError.Code} {response.OperationError.DetailCode} ({response.OperationError.Type}): {response.OperationError.Message}");
            }
            PrintWarnings("  ", response.Warnings);

            // Orders come back in the reply's order, not the request's. Each OrderId is the part
            // of idRisposta after the bar.
            foreach (var order in response.PrescriptionsResponses)
            {
                Console.WriteLine($"Order {order.OrderId} - {order.Patient.Surname} {order.Patient.Name}");
                foreach (var prescription in order.Prescriptions)
                {
                    // A refused prescription has a null NRE, and its reasons are in ErrorCode,
                    // ErrorDescription and PrescriptionErrors.
                    if (prescription.Result)
                    {
                        Console.WriteLine($"  OK  NRE {prescription.NRE}, id {prescription.PrescriptionId}");
                    }
                    else
                    {
                        Console.WriteLine($"  KO  {prescription.ErrorCode} {prescription.ErrorDescription}");
                        foreach (var error in prescription.PrescriptionErrors ?? new List<PrescriptionError>())
                        {
                            Console.WriteLine($"      error {error.Code} {error.FieldName}={error.FieldValue}: {error.Description}");
                        }
                    }
                    // Warnings are printed for accepted and refused prescriptions alike.
                    PrintWarnings("      ", prescription.PrescriptionWarnings);
                }
            }
        }

        /// <summary>
        /// Lists read from the reply can be null, and a null list prints nothing.
        /// </summary>
        private static void PrintWarnings(string indent, List<PrescriptionWarning> warnings)
        {
            foreach (var warning in warnings ?? new List<PrescriptionWarning>())
            {
                Console.WriteLine($"{indent}warning {warning.Code} {warning.FieldName}: {warning.Description}");
            }
        }
    }
}
