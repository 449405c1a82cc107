/*
 * Connection and message options shared by all orders. Encoding sets the XML declaration (Latin1
 * gives iso-8859-1), and a zero timeout reaches the transport as 1.
 */
using System.Text;

namespace PrescriptionHelper.Models
{
    public class Settings
    {
        public string EndpointAddress { get; set; }
        public int TimeoutInSeconds { get; set; }
        public Encoding Encoding { get; set; }
        public string ApplicationId { get; set; }
        public bool PrintRUR { get; set; }
        public bool GenerateReminder { get; set; }
        public bool EnableTranscode { get; set; }
    }
}
