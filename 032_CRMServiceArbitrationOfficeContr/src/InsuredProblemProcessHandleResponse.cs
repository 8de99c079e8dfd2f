/*
 * Returns one InsuredApplyInfo together with a dictionary of picture addresses in which both the
 * keys and the values are strings.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class InsuredProblemProcessHandleResponse
    {
        public InsuredApplyInfo InsuredApplyInfo { get; set; }   
          
        public Dictionary<string,string> PictureAddressDict { get;set;}
    }
}
