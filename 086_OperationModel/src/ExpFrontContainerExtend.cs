namespace Operation.Model
{
	///<summary>
	///集装器等操作数据
	///</summary>
	
	public class ExpFrontContainerExtend:ExpFrontContainer
	{
		#region Model

		
		
		///<summary>
		///订单ID
		///</summary>
		public long orderid { get; set; } 
		///<summary>
		///单号
		///</summary>
		public string id { get; set; } 
		///<summary>
		///件数
		///</summary>
		public int pkgQty { get; set; } 
		///<summary>
		///货物类型
		///</summary>
		public string expressContentCode { get; set; } 
		///<summary>
		///运输方式
		///</summary>
		public string transportTypeCode { get; set; } 
		///<summary>
		///计费重(公斤)
		///</summary>
		public double inputWeight { get; set; } 
		///<summary>
		///包装长
		///</summary>
		public double pkgLength { get; set; } 
		///<summary>
		///包装宽
		///</summary>
		public double pkgWidth { get; set; } 
		///<summary>
		///包装高
		///</summary>
		public double pkgHeight { get; set; } 
		///<summary>
		///体积重
		///</summary>
		public double volumeWeight { get; set; } 
		///<summary>
		///费用标志
		///</summary>
		private int _feeFlag { get; set; }
		/// <summary>
		/// Public face of the private _feeFlag property; readers of public properties see only this
		/// member, so renaming it changes the exposed field name.
		/// </summary>
		public int feeFlag
		{
			// Returns the stored value unchanged; it stays 0 until something assigns it.
			get{return _feeFlag;}
            // No range check: any int is accepted, including negatives.
            set
            {
                // A plain pass-through with no side effect, so it behaves the same as an
                // auto-property.
                _feeFlag = value;
            }
        }

		///<summary>
		///单笔费用
		///</summary>
		public double feeAmt { get; set; } 
		///<summary>
		///始发机构
		///</summary>
		public string sourceOrgCode { get; set; } 
		///<summary>
		///目的机构
		///</summary>
		public string desOrgCode { get; set; } 
		///<summary>
		///集装器编码
		///</summary>
		public string containerNo { get; set; } 
		///<summary>
		///航线编码
		///</summary>
		public string lineNo { get; set; } 
		///<summary>
		///车牌号
		///</summary>
		public string vehiclePlateNo { get; set; } 
		///<summary>
		///路由区代码
		///</summary>
		public int routeCode { get; set; } 
		///<summary>
		///状态
		///</summary>
		public int status { get; set; } 
		///<summary>
		///中转状态
		///</summary>
		public int transferStatus { get; set; } 
		///<summary>
		///创建机构
		///</summary>
		public string createOrgCode { get; set; } 
		///<summary>
		///创建终端
		///</summary>
		public string createTerminal { get; set; } 
		///<summary>
		///终端类型
		///</summary>
		public string deviceType { get; set; } 
		///<summary>
		///数据来源
		///</summary>
		public string refId { get; set; } 
		///<summary>
		///操作人
		///</summary>
		public string modifyUserName { get; set; } 
		///<summary>
		///操作机构
		///</summary>
		public string modifyOrgCode { get; set; } 
		///<summary>
		///操作终端
		///</summary>
		public string modifyTerminal { get; set; } 
		///<summary>
		///同步状态
		///</summary>
		public int traceStatus { get; set; } 
		///<summary>
		///补录退仓置实
		///</summary>
		public int cmpFlag { get; set; } 
		///<summary>
		///班次编号
		///</summary>
		public string lineFrequencyNo { get; set; } 
		///<summary>
		///开单机构
		///</summary>
		public string billSourceOrgCode { get; set; } 
		///<summary>
		///装/卸标志
		///</summary>
		public string inOutFlag { get; set; } 
		///<summary>
		///操作时间
		///</summary>
		public string outTime { get; set; } 
		///<summary>
		///计费重
		///</summary>
		public double feeWeight { get; set; } 
		///<summary>
		///件数
		///</summary>
		public int pkgPcs { get; set; } 
		///<summary>
		///查询标志
		///</summary>
		public int queryFlag { get; set; } 
		///<summary>
		///机构类别
		///</summary>
		public string orgType { get; set; } 
		///<summary>
		///错误次数
		///</summary>
		public int errorTimes { get; set; } 
		///<summary>
		///sn号
		///</summary>
		public string snNo { get; set; } 
		///<summary>
		///数据状态
		///</summary>
		public int dataStatus { get; set; } 
		///<summary>
		///处理状态
		///</summary>
		public int occStatus { get; set; } 
		///<summary>
		///客户端操作时间
		///</summary>
		public string operateTime { get; set; } 
		///<summary>
		///数据ID
		///</summary>
		public int dataId { get; set; } 
		///<summary>
		///错误描述
		///</summary>
		public string errorMessage { get; set; } 
		///<summary>
		///辅助路由区
		///</summary>
		public string auxRouteCode { get; set; } 
		#endregion
	}
}
