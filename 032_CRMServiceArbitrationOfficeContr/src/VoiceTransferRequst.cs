/*
 * Carries a voice transfer request as public fields; both flags default to false.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class VoiceTransferRequst
    {
        public String id;
        public String voiceTransferId;
        public Boolean shareFlag;
        public Boolean outFlag;
        public String handleOrgCode;
    }
}
