/*
 * Holds one vehicle record as a plain data object of get/set properties, each backed by a private
 * field. Nothing is computed or validated: every setter stores its value unchanged and every
 * getter returns it, so callers own any consistency between related fields such as dates, sizes
 * and costs. Strings start as null, non-nullable numbers and bools start at zero or false, and
 * nullable dates and measurements start as null, so an absent value stays distinct from zero. No
 * call order is required; an instance is built empty and then filled property by property.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility; 

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
	/// 车辆信息类
	/// </summary>
	public class  MdmVehicleInfo : BaseInfo
	{
		#region 构造函数
		/// <summary>
		/// The constructor does no work, so every field begins at its initializer or its type
		/// default until a setter runs.
		/// </summary>
		public MdmVehicleInfo()
		{
		}
		#endregion
		
		#region 属性
		/// <summary>
		/// Marking each backing field with DebuggerBrowsableState.Never hides it from debugger
		/// variable windows, so only the matching property appears there instead of both.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string orgName;		
		/// <summary>
		/// OrgName and OrgCode are stored separately, and setting one never updates the other.
		/// </summary>
		public string OrgName
		{
			get { return orgName; }
			set { orgName = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string orgCode;		
		public string OrgCode
		{
			get { return orgCode; }
			set { orgCode = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string feeOrgName;		
		public string FeeOrgName
		{
			get { return feeOrgName; }
			set { feeOrgName = value; }
		}
		
		/// <summary>
		/// FeeOrgCode is separate from OrgCode, and nothing ties the two together, so they may name
		/// different organizations or the same one.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string feeOrgCode;		
		public string FeeOrgCode
		{
			get { return feeOrgCode; }
			set { feeOrgCode = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehiclePlateNo;		
		public string VehiclePlateNo
		{
			get { return vehiclePlateNo; }
			set { vehiclePlateNo = value; }
		}
		
		/// <summary>
		/// A null VehiclePurchaseDate means no date was given; any date, including its time of day,
		/// is kept exactly as set.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? vehiclePurchaseDate = null;		
		public DateTime? VehiclePurchaseDate
		{
			get { return vehiclePurchaseDate; }
			set { vehiclePurchaseDate = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleBrand;		
		public string VehicleBrand
		{
			get { return vehicleBrand; }
			set { vehicleBrand = value; }
		}
		
		/// <summary>
		/// Length, Wide and Height are non-nullable with a default of 0.0, so an unset size cannot
		/// be told apart from a real zero. No unit is stored with them.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double length = 0.0;		
		public double Length
		{
			get { return length; }
			set { length = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double wide = 0.0;		
		public double Wide
		{
			get { return wide; }
			set { wide = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double height = 0.0;		
		public double Height
		{
			get { return height; }
			set { height = value; }
		}
		
		/// <summary>
		/// HorsePower is a float, which keeps about seven significant digits, ample for ordinary
		/// engine ratings.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private float horsePower = 0;		
		public float HorsePower
		{
			get { return horsePower; }
			set { horsePower = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleType;		
		public string VehicleType
		{
			get { return vehicleType; }
			set { vehicleType = value; }
		}
		
		/// <summary>
		/// VehicleType and VehicleTypeId are independent fields; changing one leaves the other as
		/// it was.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleTypeId;		
		public string VehicleTypeId
		{
			get { return vehicleTypeId; }
			set { vehicleTypeId = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string bankAccountId;		
		public string BankAccountId
		{
			get { return bankAccountId; }
			set { bankAccountId = value; }
		}
		
		/// <summary>
		/// Both flags default to false, so a record whose flag was never set reads the same as one
		/// explicitly set to false.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private bool ventureFunDeduction = false;		
		public bool VentureFunDeduction
		{
			get { return ventureFunDeduction; }
			set { ventureFunDeduction = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private bool logoNeeds = false;		
		public bool LogoNeeds
		{
			get { return logoNeeds; }
			set { logoNeeds = value; }
		}
		
		/// <summary>
		/// LogoDate, LogoCost and LogoDeductionDate keep their values whatever LogoNeeds holds;
		/// clearing the flag does not reset them.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? logoDate = null;		
		public DateTime? LogoDate
		{
			get { return logoDate; }
			set { logoDate = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double logoCost = 0.0;		
		public double LogoCost
		{
			get { return logoCost; }
			set { logoCost = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? logoDeductionDate = null;		
		public DateTime? LogoDeductionDate
		{
			get { return logoDeductionDate; }
			set { logoDeductionDate = value; }
		}
		
		/// <summary>
		/// OnlineDate and OfflineDate are not checked against each other, so an offline date
		/// earlier than the online date is accepted.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? onlineDate = null;		
		public DateTime? OnlineDate
		{
			get { return onlineDate; }
			set { onlineDate = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? offlineDate = null;		
		public DateTime? OfflineDate
		{
			get { return offlineDate; }
			set { offlineDate = value; }
		}
		
		/// <summary>
		/// BuyingPrice and PurchaseTax are binary doubles, so sums built from them can show
		/// rounding, e.g. 0.1 + 0.2 gives 0.30000000000000004.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double buyingPrice = 0.0;		
		public double BuyingPrice
		{
			get { return buyingPrice; }
			set { buyingPrice = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double purchaseTax = 0.0;		
		public double PurchaseTax
		{
			get { return purchaseTax; }
			set { purchaseTax = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string remark;		
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
		
		/// <summary>
		/// ApproveStatus is a float; whole numbers up to 16777216 are held exactly, so comparing
		/// small integer status values with == is reliable.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private float approveStatus = 0;		
		public float ApproveStatus
		{
			get { return approveStatus; }
			set { approveStatus = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private DateTime? latesExecutionDate = null;		
		public DateTime? LatesExecutionDate
		{
			get { return latesExecutionDate; }
			set { latesExecutionDate = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string lineProperty;		
		public string LineProperty
		{
			get { return lineProperty; }
			set { lineProperty = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleNo;		
		public string VehicleNo
		{
			get { return vehicleNo; }
			set { vehicleNo = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string engineNo;		
		public string EngineNo
		{
			get { return engineNo; }
			set { engineNo = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleShelfNumber;		
		public string VehicleShelfNumber
		{
			get { return vehicleShelfNumber; }
			set { vehicleShelfNumber = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string configureLevel;		
		public string ConfigureLevel
		{
			get { return configureLevel; }
			set { configureLevel = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string vehicleProperty;		
		public string VehicleProperty
		{
			get { return vehicleProperty; }
			set { vehicleProperty = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string status;		
		public string Status
		{
			get { return status; }
			set { status = value; }
		}
		
		/// <summary>
		/// Unlike Length, Wide and Height, VehicleTypeVolume, VehicleWeight and VehicleLoad are
		/// nullable, so a missing figure is null rather than 0.0.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? vehicleTypeVolume = null;		
		public double? VehicleTypeVolume
		{
			get { return vehicleTypeVolume; }
			set { vehicleTypeVolume = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? vehicleWeight = null;		
		public double? VehicleWeight
		{
			get { return vehicleWeight; }
			set { vehicleWeight = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? vehicleLoad = null;		
		public double? VehicleLoad
		{
			get { return vehicleLoad; }
			set { vehicleLoad = value; }
		}
		
		/// <summary>
		/// FuelConsumption is non-nullable and starts at 0.0, so it always returns a number even
		/// when none was supplied.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double fuelConsumption = 0.0;		
		public double FuelConsumption
		{
			get { return fuelConsumption; }
			set { fuelConsumption = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string motorFuelType;		
		public string MotorFuelType
		{
			get { return motorFuelType; }
			set { motorFuelType = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string creatorName;		
		public string CreatorName
		{
			get { return creatorName; }
			set { creatorName = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string creatorOrgCode;		
		public string CreatorOrgCode
		{
			get { return creatorOrgCode; }
			set { creatorOrgCode = value; }
		}
		
		/// <summary>
		/// ContainerLength, ContainerWide and ContainerHigh can each be null on their own, so code
		/// that multiplies them must check all three before using .Value.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? containerLength = null;		
		public double? ContainerLength
		{
			get { return containerLength; }
			set { containerLength = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? containerWide = null;		
		public double? ContainerWide
		{
			get { return containerWide; }
			set { containerWide = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? containerHigh = null;		
		public double? ContainerHigh
		{
			get { return containerHigh; }
			set { containerHigh = value; }
		}
		
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private double? containerCost = null;		
		public double? ContainerCost
		{
			get { return containerCost; }
			set { containerCost = value; }
		}
		
		/// <summary>
		/// Id is a string with no format enforced and starts as null until a value is assigned.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string id;		
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		#endregion
	}
}
