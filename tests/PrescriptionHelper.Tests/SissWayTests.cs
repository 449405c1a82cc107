/*
 * Runs the SISS prescription notification end to end over HTTP, against the server that
 * SissWayFixture starts on a loopback port. The synchronous call is checked for per-order and
 * per-prescription outcomes. SOAP faults and unreachable endpoints must come back as an
 * OperationError rather than as an exception. The background call is checked for which events it
 * raises and in what order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using PrescriptionHelper.Models;
using Xunit;

namespace PrescriptionHelper.Tests
{
    /// <summary>
    /// The jobs over HTTP, through the library's own transport, against the SISS stand-in.
    /// </summary>
    public class SissWayTests : IClassFixture<SissWayFixture>
    {
        /// <summary>
        /// xUnit creates one fixture for the class and injects it through IClassFixture, so every
        /// test posts to the same server.
        /// </summary>
        private readonly SissWayFixture fixture;

        public SissWayTests(SissWayFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void OrdersComeBackWithTheirPrescriptions()
        {
            var response = new PrescriptionHelperSissWay().NotifyPrescription(Requests.TwoOrders(fixture.Endpoint));

            Assert.Null(response.OperationError);
            // The overall Result is false even though OperationError is null, so a caller must
            // read each prescription's own Result.
            Assert.False(response.Result);
            // Replies keep the request order of the orders.
            Assert.Equal(new[] { "A7", "B9" }, response.PrescriptionsResponses.Select(r => r.OrderId));
            Assert.Equal(new[] { "Rossi", "Verdi" }, response.PrescriptionsResponses.Select(r => r.Patient.Surname));
            Assert.Equal("STP0300000000001", response.PrescriptionsResponses[1].Patient.STP);

            var first = response.PrescriptionsResponses[0].Prescriptions;
            var second = response.PrescriptionsResponses[1].Prescriptions.Single();
            Assert.True(first[0].Result);
            Assert.True(second.Result);
            // Each accepted prescription gets its own NRE.
            Assert.NotEqual(first[0].NRE, second.NRE);
            // The concatenation only proves that at least one of the three identifiers is
            // non-empty.
            Assert.All(new[] { first[0], second }, p => Assert.False(string.IsNullOrEmpty(p.NRE + p.PrescriptionId + p.MEFAuthenticationCode)));
            // The reminder is base64-encoded UTF-8 text that contains the prescription's NRE.
            Assert.Contains(first[0].NRE, Encoding.UTF8.GetString(Convert.FromBase64String(first[0].PromemoriaBase64)));
            Assert.Equal(PrescriptionModuleType.RUR09, first[0].PrescriptionModuleType);
            Assert.Equal(new[] { "89.7", "87.03" }, first[0].Exams.Select(e => e.ExamId));
            // A prescription with no warnings has a null list, not an empty one.
            Assert.Null(first[0].PrescriptionWarnings);
            // The prescription without a diagnostic question succeeds but gets a warning on that
            // field.
            Assert.Equal("testoQuesitoDiagnostico", second.PrescriptionWarnings.Single().FieldName);

            Assert.False(first[1].Result);
            Assert.False(string.IsNullOrEmpty(first[1].ErrorCode + first[1].ErrorDescription));
            Assert.Equal("elencoPrestazioni", first[1].PrescriptionErrors.Single().FieldName);
        }

        [Fact]
        public void FaultOrUnreachableServiceGivesAnOperationError()
        {
            var request = Requests.TwoOrders(fixture.Endpoint);
            // An empty application id makes the server answer with a SOAP fault. The fault code
            // and detail code are copied into OperationError.
            request.Setting.ApplicationId = "";

            var fault = new PrescriptionHelperSissWay().NotifyPrescription(request);

            Assert.False(fault.Result);
            Assert.Equal("soap:Client", fault.OperationError.Code);
            Assert.Equal("PRSC-APPL", fault.OperationError.DetailCode);

            // FreePort stops its listener before returning, so nothing answers on that port and
            // the request fails to connect.
            var unreachable = new PrescriptionHelperSissWay().NotifyPrescription(Requests.TwoOrders($"http://localhost:{SissWayFixture.FreePort()}/"));

            Assert.False(unreachable.Result);
            // The exception's type name is recorded as a string in OperationError.Type.
            Assert.Equal("System.Net.WebException", unreachable.OperationError.Type);
            Assert.False(string.IsNullOrEmpty(unreachable.OperationError.Message));
        }

        [Fact]
        public void BackgroundNotificationRaisesOutcomeThenCompleted()
        {
            var events = NotifyAsync(Requests.TwoOrders(fixture.Endpoint), out var success);

            // Exactly one outcome event fires, and it comes before ProcessCompleted.
            Assert.Equal(new[] { "success", "completed" }, events);
            Assert.Equal("B9", success.PrescriptionModuleResponse.PrescriptionsResponses[1].OrderId);

            events = NotifyAsync(Requests.TwoOrders($"http://localhost:{SissWayFixture.FreePort()}/"), out var faulted);

            // On a connection failure the faulted event fires instead, and Error carries the
            // exception type.
            Assert.Equal(new[] { "faulted", "completed" }, events);
            Assert.False(faulted.Result);
            Assert.Equal("System.Net.WebException", faulted.Error.Type);
        }

        /// <summary>
        /// Subscribes to all three events, starts the background call, and blocks until
        /// ProcessCompleted sets the signal or 30 seconds pass. Both outcome handlers write the
        /// same variable, so the outcome is whichever one fired.
        /// </summary>
        private static List<string> NotifyAsync(PrescriptionModuleRequest request, out NotifyPrescriptionEventArgs outcome)
        {
            var helper = new PrescriptionHelperSissWay();
            var events = new List<string>();
            NotifyPrescriptionEventArgs received = null;
            using (var completed = new ManualResetEventSlim())
            {
                helper.PrescriptionNotificationSuccess += (sender, args) => { events.Add("success"); received = args; };
                helper.PrescriptionNotificationFaulted += (sender, args) => { events.Add("faulted"); received = args; };
                // Every handler is attached before the call starts, so an early completion cannot
                // be missed.
                helper.ProcessCompleted += (sender, args) => { events.Add("completed"); completed.Set(); };

                helper.NotifyPrescriptionAsync(request);

                Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
            }
            // Assigned after the using block because a lambda cannot capture an out parameter.
            outcome = received;
            return events;
        }
    }
}
