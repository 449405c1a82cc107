using System.Linq;
using System.Text;
using System.Xml.Linq;
using PrescriptionHelper.Extensions;

namespace PrescriptionHelper.SissWay
{
    /// <summary>
    /// Dati di una richiesta Soap: produce la busta SOAP 1.1 che contiene l'elemento radice dell'operazione.
    /// </summary>
    public abstract class SoapRequestData
    {
        protected abstract object RequestParameters();

        protected abstract string RootElementAttributes();

        protected abstract string RootElementName();

        public abstract string Namespace();

        /// <summary>
        /// Restituisce il messaggio imbustato, con la codifica indicata nella dichiarazione XML (UTF-8 se null)
        /// </summary>
        public string GetEvenelopedXml(Encoding encoding)
        {
            encoding = encoding ?? Encoding.UTF8;

            // Only the child elements of the serialized parameters are kept: the root element is
            // written from RootElementName and RootElementAttributes.
            var parameters = XElement.Parse(RequestParameters().SerializeXml(encoding));
            var content = string.Concat(parameters.Elements().Select(element => element.ToString(SaveOptions.DisableFormatting)));

            return $"<?xml version=\"1.0\" encoding=\"{encoding.WebName}\"?>" +
                   "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                   $"<{RootElementName()} {RootElementAttributes()}>{content}</{RootElementName()}>" +
                   "</soap:Body></soap:Envelope>";
        }
    }
}
