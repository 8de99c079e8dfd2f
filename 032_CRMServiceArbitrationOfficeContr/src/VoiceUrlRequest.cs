/*
 * Wraps a list of voice transfer responses in one public field.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class VoiceUrlRequest
    {
        public List<CRM.Service.ArbitrationOffice.Contract.VoiceTransferResponse> voiceUrlRequest;
    }
}
