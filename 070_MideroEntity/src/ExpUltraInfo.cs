using System;

namespace Midero.Entity
{
    /// <summary>
    /// 快速发运物资出库
    /// </summary>
    public class ExpUltraInfo
    {
        #region Model

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _id;
        /// <summary>
        /// user:编号
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _waybillNo;
        /// <summary>
        /// user:物资批次号
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string waybillNo
        {
            get
            {
                return _waybillNo;
            }
            set
            {
                _waybillNo = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _sourceManageCode;
        /// <summary>
        /// user:出发分拨代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string sourceManageCode
        {
            get
            {
                return _sourceManageCode;
            }
            set
            {
                _sourceManageCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _sourceRegionCode;
        /// <summary>
        /// user:出发大区代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string sourceRegionCode
        {
            get
            {
                return _sourceRegionCode;
            }
            set
            {
                _sourceRegionCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _sourceBranchCode;
        /// <summary>
        /// user:出发网点代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string sourceBranchCode
        {
            get
            {
                return _sourceBranchCode;
            }
            set
            {
                _sourceBranchCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _sourceBranchName;
        /// <summary>
        /// user:出发站点
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string sourceBranchName
        {
            get
            {
                return _sourceBranchName;
            }
            set
            {
                _sourceBranchName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        /// <summary>
        /// user:创建机构
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string createOrgCode
        {
            get
            {
                return _createOrgCode;
            }
            set
            {
                _createOrgCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _createOrgName;
        /// <summary>
        /// user:创建机构
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string createOrgName
        {
            get
            {
                return _createOrgName;
            }
            set
            {
                _createOrgName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _expType;
        /// <summary>
        /// user:费用类型
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string expType
        {
            get
            {
                return _expType;
            }
            set
            {
                _expType = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _effectiveTypeCode;
        /// <summary>
        /// user:计费方
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string effectiveTypeCode
        {
            get
            {
                return _effectiveTypeCode;
            }
            set
            {
                _effectiveTypeCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _takingEmpCode;
        /// <summary>
        /// user:揽件员工
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string takingEmpCode
        {
            get
            {
                return _takingEmpCode;
            }
            set
            {
                _takingEmpCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destManageCode;
        /// <summary>
        /// user:目的地分拨代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string destManageCode
        {
            get
            {
                return _destManageCode;
            }
            set
            {
                _destManageCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destRegionCode;
        /// <summary>
        /// user:目的地大区代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string destRegionCode
        {
            get
            {
                return _destRegionCode;
            }
            set
            {
                _destRegionCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destBranchCode;
        /// <summary>
        /// user:目的地网点代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string destBranchCode
        {
            get
            {
                return _destBranchCode;
            }
            set
            {
                _destBranchCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destOrgCode;
        /// <summary>
        /// user:目的地机构
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string destOrgCode
        {
            get
            {
                return _destOrgCode;
            }
            set
            {
                _destOrgCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destAmt;
        /// <summary>
        /// user:目的地金额
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string destAmt
        {
            get
            {
                return _destAmt;
            }
            set
            {
                _destAmt = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _destWeight;
        /// <summary>
        /// user:目的地重量
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public decimal destWeight
        {
            get
            {
                return _destWeight;
            }
            set
            {
                _destWeight = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _reporter;
        /// <summary>
        /// user:上报人
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string reporter
        {
            get
            {
                return _reporter;
            }
            set
            {
                _reporter = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        /// <summary>
        /// user:创建时间
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public DateTime createTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                _createTime = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _venderCode;
        /// <summary>
        /// user:供应商代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string venderCode
        {
            get
            {
                return _venderCode;
            }
            set
            {
                _venderCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _receiverProv;
        /// <summary>
        /// user:收件人省份
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string receiverProv
        {
            get
            {
                return _receiverProv;
            }
            set
            {
                _receiverProv = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _receiverCity;
        /// <summary>
        /// user:收件人城市
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string receiverCity
        {
            get
            {
                return _receiverCity;
            }
            set
            {
                _receiverCity = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _receiverTown;
        /// <summary>
        /// user:收件人乡镇
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string receiverTown
        {
            get
            {
                return _receiverTown;
            }
            set
            {
                _receiverTown = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _uzPointId;
        /// <summary>
        /// user:提货网点
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string uzPointId
        {
            get
            {
                return _uzPointId;
            }
            set
            {
                _uzPointId = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _uzPoint;
        /// <summary>
        /// user:提货网点
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string uzPoint
        {
            get
            {
                return _uzPoint;
            }
            set
            {
                _uzPoint = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _statusId;
        /// <summary>
        /// user:状态编码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string statusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                _statusId = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _status;
        /// <summary>
        /// user:状态
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dealManageCode;
        /// <summary>
        /// user:处理分拨代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string dealManageCode
        {
            get
            {
                return _dealManageCode;
            }
            set
            {
                _dealManageCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dealRegionCode;
        /// <summary>
        /// user:处理大区代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string dealRegionCode
        {
            get
            {
                return _dealRegionCode;
            }
            set
            {
                _dealRegionCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dealBranchCode;
        /// <summary>
        /// user:处理网点代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string dealBranchCode
        {
            get
            {
                return _dealBranchCode;
            }
            set
            {
                _dealBranchCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dealOrgCode;
        /// <summary>
        /// user:处理机构
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string dealOrgCode
        {
            get
            {
                return _dealOrgCode;
            }
            set
            {
                _dealOrgCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _finalAmt;
        /// <summary>
        /// user:最终复核金额
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public decimal finalAmt
        {
            get
            {
                return _finalAmt;
            }
            set
            {
                _finalAmt = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lastDealOrgCode;
        /// <summary>
        /// user:最后处理机构
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string lastDealOrgCode
        {
            get
            {
                return _lastDealOrgCode;
            }
            set
            {
                _lastDealOrgCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _lastDealTime;
        /// <summary>
        /// user:最后处理时间
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public DateTime lastDealTime
        {
            get
            {
                return _lastDealTime;
            }
            set
            {
                _lastDealTime = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _lastDealAmt;
        /// <summary>
        /// user:最后处理金额
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public decimal lastDealAmt
        {
            get
            {
                return _lastDealAmt;
            }
            set
            {
                _lastDealAmt = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lastDealUserCode;
        /// <summary>
        /// user:最后处理员工
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string lastDealUserCode
        {
            get
            {
                return _lastDealUserCode;
            }
            set
            {
                _lastDealUserCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _dealNumber;
        /// <summary>
        /// user:处理次数
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public int dealNumber
        {
            get
            {
                return _dealNumber;
            }
            set
            {
                _dealNumber = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _reportTime;
        /// <summary>
        /// user:上报时间
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public DateTime reportTime
        {
            get
            {
                return _reportTime;
            }
            set
            {
                _reportTime = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _exchWaybillNo;
        /// <summary>
        /// user:交换单号
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string exchWaybillNo
        {
            get
            {
                return _exchWaybillNo;
            }
            set
            {
                _exchWaybillNo = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _redisKey;
        /// <summary>
        /// user:redis key
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string redisKey
        {
            get
            {
                return _redisKey;
            }
            set
            {
                _redisKey = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _versionNo;
        /// <summary>
        /// user:版本号
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string versionNo
        {
            get
            {
                return _versionNo;
            }
            set
            {
                _versionNo = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matCode;
        /// <summary>
        /// user:物资代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string matCode
        {
            get
            {
                return _matCode;
            }
            set
            {
                _matCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matName;
        /// <summary>
        /// user:物资名称
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string matName
        {
            get
            {
                return _matName;
            }
            set
            {
                _matName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _empCode;
        /// <summary>
        /// user:员工代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string empCode
        {
            get
            {
                return _empCode;
            }
            set
            {
                _empCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _empName;
        /// <summary>
        /// user:员工姓名
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string empName
        {
            get
            {
                return _empName;
            }
            set
            {
                _empName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _settCode;
        /// <summary>
        /// user:结算代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string settCode
        {
            get
            {
                return _settCode;
            }
            set
            {
                _settCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _settName;
        /// <summary>
        /// user:结算名称
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string settName
        {
            get
            {
                return _settName;
            }
            set
            {
                _settName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _customerCode;
        /// <summary>
        /// user:客户代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string customerCode
        {
            get
            {
                return _customerCode;
            }
            set
            {
                _customerCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _customerName;
        /// <summary>
        /// user:客户名称
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string customerName
        {
            get
            {
                return _customerName;
            }
            set
            {
                _customerName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _billingCode;
        /// <summary>
        /// user:计费机构代码
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string billingCode
        {
            get
            {
                return _billingCode;
            }
            set
            {
                _billingCode = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _billingName;
        /// <summary>
        /// user:计费机构名称
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string billingName
        {
            get
            {
                return _billingName;
            }
            set
            {
                _billingName = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _billUser;
        /// <summary>
        /// user:开单人
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string billUser
        {
            get
            {
                return _billUser;
            }
            set
            {
                _billUser = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _billNo;
        /// <summary>
        /// user:账单编号
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string billNo
        {
            get
            {
                return _billNo;
            }
            set
            {
                _billNo = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _auditFlag;
        /// <summary>
        /// user:复核更改标识
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public int auditFlag
        {
            get
            {
                return _auditFlag;
            }
            set
            {
                _auditFlag = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _auditTime;
        /// <summary>
        /// user:复核时间
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public DateTime? auditTime
        {
            get
            {
                return _auditTime;
            }
            set
            {
                _auditTime = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _auditUser;
        /// <summary>
        /// user:复核人
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public string auditUser
        {
            get
            {
                return _auditUser;
            }
            set
            {
                _auditUser = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _billTime;
        /// <summary>
        /// user:账单时间
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public DateTime billTime
        {
            get
            {
                return _billTime;
            }
            set
            {
                _billTime = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _oldAuditFlag;
        /// <summary>
        /// user:原复核标识
        /// @mbg.generated 自动生成，如需修改，请删除本行。
        /// </summary>
        public int oldAuditFlag
        {
            get
            {
                return _oldAuditFlag;
            }
            set
            {
                _oldAuditFlag = value;
            }
        }
        /// <summary>
        /// 物资目的地
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _destContent;
        public string destContent
        {
            get
            {
                return _destContent;
            }
            set
            {
                _destContent = value;
            }
        }
        /// <summary>
        /// 收货详细地址
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _receiverAddr;
        public string receiverAddr
        {
            get
            {
                return _receiverAddr;
            }
            set
            {
                _receiverAddr = value;
            }
        }
        /// <summary>
        /// 员工说明
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _remark;
        public string remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
        /// <summary>
        /// 归属员工
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongEmp;
        public string matBelongEmp
        {
            get
            {
                return _matBelongEmp;
            }
            set
            {
                _matBelongEmp = value;
            }
        }
        /// <summary>
        /// 归属员工名称
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongEmpName;
        public string matBelongEmpName
        {
            get
            {
                return _matBelongEmpName;
            }
            set
            {
                _matBelongEmpName = value;
            }
        }
        /// <summary>
        /// 归属客户代码
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongCus;
        public string matBelongCus
        {
            get
            {
                return _matBelongCus;
            }
            set
            {
                _matBelongCus = value;
            }
        }
        /// <summary>
        /// 归属客户名称
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongCusName;
        public string matBelongCusName
        {
            get
            {
                return _matBelongCusName;
            }
            set
            {
                _matBelongCusName = value;
            }
        }
        /// <summary>
        /// 归属供应商代码
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongSell;
        public string matBelongSell
        {
            get
            {
                return _matBelongSell;
            }
            set
            {
                _matBelongSell = value;
            }
        }
        /// <summary>
        /// 归属供应商名称
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _matBelongSellName;
        public string matBelongSellName
        {
            get
            {
                return _matBelongSellName;
            }
            set
            {
                _matBelongSellName = value;
            }
        }
        #endregion Model
    }
}
