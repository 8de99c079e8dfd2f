/*
 * A StringWriter whose Encoding property reports the encoding given to its constructor, so an
 * XmlTextWriter writes that encoding in the XML declaration.
 */
using System.IO;
using System.Text;

namespace C5.CRM.Client.InformationSearch
{        
    public class StringWriterWithEncoding : StringWriter
    {
        private Encoding encoding;
        public StringWriterWithEncoding(Encoding encoding) : base()
        {
            this.encoding = encoding;
        }
        public override Encoding Encoding
        {
            get
            {
                return encoding;
            }
        }
    }
}
