/*
 * Data contract sent as the detail of WCF faults. Its message text and Guid ID are what
 * ServiceExceptionHandler copies into the ServiceException it builds.
 */
using System;
using System.Runtime.Serialization;

namespace NORRAREL.Framework.Wcf
{
    [DataContractAttribute]
    public class WcfServiceFault
    {
        string message;
        Guid id;

        [DataMemberAttribute]
        public string MessageText
        {
            get { return message; }
            set { message = value; }
        }

        [DataMemberAttribute]
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
