/*
 * Holds three replaceable callbacks. One builds a request XML string from a
 * PrescriptionModuleRequest, one takes request XML, a url and a timeout and returns a string, and
 * one receives request XML. Clone gives a new holder that points at the same delegates, so
 * reassigning a property on the copy leaves the source unchanged.
 */
using PrescriptionHelper.Models;
using System;

namespace PrescriptionHelper.SissWay.Processors
{
    public class PrescriptionHelperProcessorDelegates : ICloneable
    {
        internal PrescriptionHelperProcessorDelegates() { }

        public GetSissWayPrescriptionResponseDelegate GetSissWayPrescriptionResponse { get; set; }
        public GetSissWayPrescriptionRequestDelegate GetSissWayPrescriptionRequest { get; set; }
        public SetSissWayPrescriptionRequestDelegate SetSissWayPrescriptionRequest { get; set; }

        public object Clone()
        {
            return new PrescriptionHelperProcessorDelegates
            {
                GetSissWayPrescriptionRequest = this.GetSissWayPrescriptionRequest,
                GetSissWayPrescriptionResponse = this.GetSissWayPrescriptionResponse,
                SetSissWayPrescriptionRequest = this.SetSissWayPrescriptionRequest
            };
        }

        public delegate string GetSissWayPrescriptionResponseDelegate(string xmlRequest, string url, int timeout);
        public delegate string GetSissWayPrescriptionRequestDelegate(PrescriptionModuleRequest moduleRequest);
        public delegate void SetSissWayPrescriptionRequestDelegate(string xmlRequest);
    }
}
