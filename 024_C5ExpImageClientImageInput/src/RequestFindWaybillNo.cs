using System;
using NORRAREL.Framework.Data;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 查询录入员待录入运单号[请求数据类]
    /// </summary>
    public class RequestFindWaybillNo
    {
        /// <summary>
        /// 当前页数
        /// </summary>        
        private int pageIndex;
        /// <summary>
        /// 当前页数
        /// </summary>        
        public int PageIndex
        {
            // PageIndex starts at 0 and has no range check. Nothing here fixes whether the first
            // page is numbered 0 or 1.
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        /// <summary>
        /// 获取条数
        /// </summary>        
        private int pageNum;
        /// <summary>
        /// 获取条数
        /// </summary>        
        public int PageNum
        {
            // PageNum is 0 until set. Any int, including a negative one, is stored as given.
            get { return pageNum; }
            set { pageNum = value; }
        }

        /// <summary>
        /// String[20]  运单号
        /// </summary>        
        private string waybillNo;
        /// <summary>
        /// String[20]  运单号
        /// </summary>        
        public string WaybillNo
        {
            // Each filter string stays null until set. Callers must treat null and "" as they see
            // fit, because both are stored as given.
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// String[20]  开始时间
        /// </summary>        
        private string startTime;
        /// <summary>
        /// String[20]  开始时间
        /// </summary>        
        public string StartTime
        {
            // The time bounds are plain strings. Nothing checks their format or that StartTime
            // comes before EndTime.
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// String[20]  结束时间
        /// </summary>        
        private string endTime;
        /// <summary>
        /// String[20]  结束时间
        /// </summary>        
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// String[20]  揽件人编码
        /// </summary>        
        private string empCode;
        /// <summary>
        /// String[20]  揽件人编码
        /// </summary>        
        public string EmpCode
        {
            get { return empCode; }
            set { empCode = value; }
        }

        /// <summary>
        /// String[30]  寄件人网点
        /// </summary>        
        private string orgCode;
        /// <summary>
        /// String[30]  寄件人网点
        /// </summary>        
        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }

        /// <summary>
        /// 寄件人姓名
        /// </summary>        
        private string sendUserName;
        /// <summary>
        /// 寄件人姓名
        /// </summary>        
        public string SendUserName
        {
            get { return sendUserName; }
            set { sendUserName = value; }
        }    

        /// <summary>
        /// 寄件人电话
        /// </summary>        
        private string sendUserPhone;
        /// <summary>
        /// 寄件人电话
        /// </summary>        
        public string SendUserPhone
        {
            get { return sendUserPhone; }
            set { sendUserPhone = value; }
        }

        /// <summary>
        /// 是否已入库
        /// </summary>
        private string isInput;
        /// <summary>
        /// 是否已入库
        /// </summary>
        public string IsInput
        {
            // This is a text flag rather than a bool, so an unset value is null, which is distinct
            // from any yes or no value the caller passes.
            get { return isInput; }
            set { isInput = value; }
        }
    }
}
