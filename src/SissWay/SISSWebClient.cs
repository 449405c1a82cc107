/*
 * Models the body of a SOAP reply to the prescription-registration call, which carries either a
 * PRSC.registraPrescrizioneResponse element or a Fault. A fault can be wrapped in
 * ResponseFaultException, which keeps its code, message, errorCode and errorStack. SISSWebClient
 * is a WebClient that applies a timeout, given in seconds, to each request it creates.
 */
using System;
using System.Net;

namespace PrescriptionHelper.SissWay
{
    public class ResponseBodyPrescription
    {
        /// <summary>
        /// XmlSerializer fills each property only when its element appears, so a reply may set
        /// either one, and both stay null if neither is present.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "PRSC.registraPrescrizioneResponse", Namespace = "http://www.crs.lombardia.it/schemas/PS_R/SISSWAY/2017-01/registraPrescrizione/", IsNullable = true)]
        public PRSC.PRSCregistraPrescrizioneResponse PrescrizioneResponse { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Fault", IsNullable = true)]
        public ResponseBodyFaultResponse Fault { get; set; }
    }

    public class ResponseBodyFaultResponse
    {
        /// <summary>
        /// The empty namespace makes these children match unqualified elements inside the Fault.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "faultcode", Namespace = "")]
        public string FaultCode { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "faultstring", Namespace = "")]
        public string FaultString { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "detail", Namespace = "")]
        public ResponseBodyFaultResponseDetail Detail { get; set; }
    }

    public class ResponseBodyFaultResponseDetail
    {
        [System.Xml.Serialization.XmlElement(ElementName = "faultDetail", Namespace = "")]
        public ResponseBodyFaultResponseFaultDetail FaultDetail { get; set; }
    }

    public class ResponseBodyFaultResponseFaultDetail
    {
        [System.Xml.Serialization.XmlElement(ElementName = "errorCode", Namespace = "")]
        public string ErrorCode { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "errorStack", Namespace = "")]
        public string ErrorStack { get; set; }
    }

    public class ResponseFaultException : Exception
    {
        public string Code { get; }
        public string FaultDetailCode { get; }
        public string FaultDetailStack { get; }

        /// <summary>
        /// The exception message comes from faultstring. The detail code and stack are set only
        /// when both detail and faultDetail exist; otherwise they stay null.
        /// </summary>
        public ResponseFaultException(ResponseBodyFaultResponse faultResponse)
            : base(faultResponse.FaultString)
        {
            Code = faultResponse.FaultCode;

            if (faultResponse.Detail != null && faultResponse.Detail.FaultDetail != null)
            {
                FaultDetailCode = faultResponse.Detail.FaultDetail.ErrorCode;
                FaultDetailStack = faultResponse.Detail.FaultDetail.ErrorStack;
            }
        }
    }

    public class SISSWebClient : WebClient
    {
        private int _timeout { get; set; }

        public SISSWebClient(int timeoutInSeconds)
        {
            // Converts seconds to the milliseconds that WebRequest.Timeout expects, so 30 becomes
            // 30000.
            _timeout = timeoutInSeconds * 1000;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The base client builds the request, and the timeout is applied to it before it is
            // returned.
            var request = base.GetWebRequest(uri);

            request.Timeout = _timeout;

            return request;
        }
    }
}
