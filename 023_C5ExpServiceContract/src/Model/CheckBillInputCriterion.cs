/*
 * Adds a waybill number and an op code to what ExpExtendCriterion carries. Both are plain strings
 * stored without checks, and both start as null.
 */
namespace C5.Exp.Service.Contract.Model
{
    public class CheckBillInputCriterion : ExpExtendCriterion
    {
        private string waybillNo;
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        private string opCode;

        public string OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }
    }
}
