using System.Xml.Serialization;

namespace PrescriptionHelper.SissWay
{
    /// <summary>
    /// Busta SOAP 1.1 della risposta. Il namespace della radice passa al Body e agli elementi del Body
    /// che non ne dichiarano uno, come il Fault.
    /// </summary>
    [XmlRoot("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class SoapResponse<BodyT>
    {
        public BodyT Body { get; set; }
    }
}
