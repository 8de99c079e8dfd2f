/*
 * Holds a voice URL, a transfer id, a call time and an org code, all as public string fields.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class VoiceTransferResponse
    {
        public string voiceUrl;
        public string voiceTransferId;
        public string callTime;
        public string orgCode;
    }
}
