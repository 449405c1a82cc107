using System.IO;
using System.Text;

namespace PrescriptionHelper.Writers
{
    /// <summary>
    /// Classe necessaria per restituire lo Xml come stringa, in modo da poter specificare manualmente la codifica utilizzata
    /// </summary>
    public class StringWriterEncoding : StringWriter
    {

        /// <summary>
        /// Returned by the Encoding property instead of the base UTF-16. An XmlWriter over this
        /// writer uses it in the XML declaration, even though the text is still held as a .NET
        /// string.
        /// </summary>
        private readonly Encoding encoding;

        /// <summary>
        /// Restituisce e inizializza un oggetto <see cref="StringWriterEncoding"/> con codifica <see cref="Encoding.Unicode"/> di default
        /// </summary>
        public StringWriterEncoding()
        {
            // Keeps the StringWriter default, UTF-16.
            encoding = base.Encoding;
        }

        /// <summary>
        /// Restituisce e inizializza una istanza della classe <see cref="StringWriterEncoding"/> con una codifica specificata
        /// </summary>
        /// <param name="encoding">Codifica da utilizzare, nel caso sia null viene utilizzata la codifica predefinita di <see cref="StringWriter"/></param>
        public StringWriterEncoding(Encoding encoding)
        {
            // A null encoding falls back to the base default, so the Encoding property never
            // returns null.
            if(encoding != null)
                this.encoding = encoding;
            else
                this.encoding = base.Encoding;
        }

        /// <summary>
        /// Restituisce la codifica utilizzata per utilizzare il carattere
        /// </summary>
        public override Encoding Encoding
        {
            // Only the reported encoding changes. The characters stored in the buffer are the same
            // whatever encoding is set.
            get { return encoding; }
        }
    }
}
