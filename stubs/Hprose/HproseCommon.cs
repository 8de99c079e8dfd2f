// Stand-in for the Hprose library, written for this project: the filter interface and call context that 086 implements.
using System.Collections.Generic;
using System.IO;

namespace Hprose.Common
{
    /// <summary>Context of one call: the client that makes it and the headers it carries.</summary>
    public class HproseContext
    {
        public HproseContext(object client, IDictionary<string, string> headers)
        {
            Client = client;
            Headers = headers;
        }

        public object Client { get; private set; }
        public IDictionary<string, string> Headers { get; private set; }
    }

    /// <summary>Transforms the request body before it is sent and the response body after it arrives.</summary>
    public interface IHproseFilter
    {
        MemoryStream InputFilter(MemoryStream inStream, HproseContext context);
        MemoryStream OutputFilter(MemoryStream outStream, HproseContext context);
    }
}
