#region Using...

using System;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	/// <summary>
	/// Serializable per-station tally of problem reports. Each problem category has the same eight
	/// counters: reported, in process, rejected, completed, under examination, revoked, claims
	/// completed, and a category total. Every counter is a plain int that defaults to 0. Nothing
	/// here adds up the per-state counters into the total, so whoever fills the object must set the
	/// total field too.
	/// </summary>
	[Serializable]
	public class StationApplyStatisticsInfo
	{
		#region Fields

		/// <summary>
		/// Backing fields for the applying station's id and name. They stay null until set, so
		/// callers must handle a null id or name.
		/// </summary>
		private string m_applyerstationid;
		private string m_applyerstationname;

		#endregion

        #region Properties

        /// <summary>
        /// Identifier of the station that raised the reports. Rows are keyed by it, so it should be
        /// unique within one result set.
        /// </summary>
        public string ApplyerStationId
        {
            get
            {
                return m_applyerstationid;
            }
            set
            {
                m_applyerstationid = value;
            }
        }
        /// <summary>
        /// Display name paired with ApplyerStationId. It is carried as given and not looked up
        /// here.
        /// </summary>
        public string ApplyerStationName
        {
            get
            {
                return m_applyerstationname;
            }
            set
            {
                m_applyerstationname = value;
            }
        }

        /// <summary>
        /// 遗失上报数
        /// </summary>
        public int LossReport { get; set; }
        /// <summary>
        /// 遗失处理中数
        /// </summary>
        public int LossProcess { get; set; }
        /// <summary>
        /// 遗失处理驳回数
        /// </summary>
        public int LossReject{ get; set; }
        /// <summary>
        /// 遗失处理完结数
        /// </summary>
        public int LossComplete { get; set; }
        /// <summary>
        /// 遗失审核中数
        /// </summary>
        public int LossExamination { get; set; }
        /// <summary>
        /// 遗失撤单数
        /// </summary>
        public int LossRevoke{ get; set; }
        /// <summary>
        /// 遗失理赔完结数
        /// </summary>
        public int LossClaimsComplete { get; set; }
        /// <summary>
        /// 遗失申报总数
        /// </summary>
        public int LossCount { get; set; }
        /// <summary>
        /// 短少上报数
        /// </summary>
        public int ShortReport { get; set; }
        /// <summary>
        /// 短少处理中数
        /// </summary>
        public int ShortProcess { get; set; }
        /// <summary>
        /// 短少处理驳回数
        /// </summary>
        public int ShortReject{ get; set; }
        /// <summary>
        /// 短少处理完结数
        /// </summary>
        public int ShortComplete { get; set; }
        /// <summary>
        /// 短少审核中数
        /// </summary>
        public int ShortExamination { get; set; }
        /// <summary>
        /// 短少撤件数
        /// </summary>
        public int ShortRevoke{ get; set; }
        /// <summary>
        /// 短少理赔完结数
        /// </summary>
        public int ShortClaimsComplete { get; set; }
        /// <summary>
        /// 短少申报总数
        /// </summary>
        public int ShortCount { get; set; }
        /// <summary>
        /// 破损上报数
        /// </summary>
        public int DamagedReport { get; set; }
        /// <summary>
        /// 破损处理中数
        /// </summary>
        public int DamagedProcess { get; set; }
        /// <summary>
        /// 破损处理驳回数
        /// </summary>
        public int DamagedReject{ get; set; }
        /// <summary>
        /// 破损处理完结数
        /// </summary>
        public int DamagedComplete { get; set; }
        /// <summary>
        /// 破损审核中数
        /// </summary>
        public int DamagedExamination { get; set; }
        /// <summary>
        /// 破损撤件数
        /// </summary>
        public int DamagedRevoke{ get; set; }
        /// <summary>
        /// 破损理赔完结数
        /// </summary>
        public int DamagedClaimsComplete { get; set; }
        /// <summary>
        /// 破损申报总数
        /// </summary>
        public int DamagedCount { get; set; }
        /// <summary>
        /// 内容不符上报数
        /// </summary>
        public int InconsistentReport { get; set; }
        /// <summary>
        /// 内容不符处理中数
        /// </summary>
        public int InconsistentProcess { get; set; }
        /// <summary>
        /// 内容不符处理驳回数
        /// </summary>
        public int InconsistentReject{ get; set; }
        /// <summary>
        /// 内容不符处理完结数
        /// </summary>
        public int InconsistentComplete { get; set; }
        /// <summary>
        /// 内容不符审核中数
        /// </summary>
        public int InconsistentExamination { get; set; }
        /// <summary>
        /// 内容不符撤件数
        /// </summary>
        public int InconsistentRevoke{ get; set; }
        /// <summary>
        /// 内容不符理赔完结数
        /// </summary>
        public int InconsistentClaimsComplete { get; set; }
        /// <summary>
        /// 内容不符申报总数
        /// </summary>
        public int InconsistentCount { get; set; }
        /// <summary>
        /// 污染上报数
        /// </summary>
        public int PollutionReport { get; set; }
        /// <summary>
        /// 污染处理中数
        /// </summary>
        public int PollutionProcess { get; set; }
        /// <summary>
        /// 污染处理驳回数
        /// </summary>
        public int PollutionReject{ get; set; }
        /// <summary>
        /// 污染处理完结数
        /// </summary>
        public int PollutionComplete { get; set; }
        /// <summary>
        /// 污染审核中数
        /// </summary>
        public int PollutionExamination { get; set; }
        /// <summary>
        /// 污染撤件数
        /// </summary>
        public int PollutionRevoke{ get; set; }
        /// <summary>
        /// 污染理赔完结数
        /// </summary>
        public int PollutionClaimsComplete { get; set; }
        /// <summary>
        /// 污染申报总数
        /// </summary>
        public int PollutionCount { get; set; }
        /// <summary>
        /// 退回上报数
        /// </summary>
        public int ReturnReport { get; set; }
        /// <summary>
        /// 退回处理中数
        /// </summary>
        public int ReturnProcess { get; set; }
        /// <summary>
        /// 退回处理驳回数
        /// </summary>
        public int ReturnReject{ get; set; }
        /// <summary>
        /// 退回处理完结数
        /// </summary>
        public int ReturnComplete { get; set; }
        /// <summary>
        /// 退回审核中数
        /// </summary>
        public int ReturnExamination { get; set; }
        /// <summary>
        /// 退回撤件数
        /// </summary>
        public int ReturnRevoke{ get; set; }
        /// <summary>
        /// 退回理赔完结数
        /// </summary>
        public int ReturnClaimsComplete { get; set; }
        /// <summary>
        /// 退回申报总数
        /// </summary>
        public int ReturnCount { get; set; }
        /// <summary>
        /// 待付款上报数
        /// </summary>
        public int TopayReport { get; set; }
        /// <summary>
        /// 待付款处理中数
        /// </summary>
        public int TopayProcess { get; set; }
        /// <summary>
        /// 待付款处理驳回数
        /// </summary>
        public int TopayReject{ get; set; }
        /// <summary>
        /// 待付款处理完结数
        /// </summary>
        public int TopayComplete { get; set; }
        /// <summary>
        /// 待付款审核中数
        /// </summary>
        public int TopayExamination { get; set; }
        /// <summary>
        /// 待付款撤件数
        /// </summary>
        public int TopayRevoke{ get; set; }
        /// <summary>
        /// 待付款理赔完结数
        /// </summary>
        public int TopayClaimsComplete { get; set; }
        /// <summary>
        /// 待付款申报总数
        /// </summary>
        public int TopayCount { get; set; }
        /// <summary>
        /// 签收异常上报数
        /// </summary>
        public int SignReport { get; set; }
        /// <summary>
        /// 签收异常处理中数
        /// </summary>
        public int SignProcess { get; set; }
        /// <summary>
        /// 签收异常处理驳回数
        /// </summary>
        public int SignReject{ get; set; }
        /// <summary>
        /// 签收异常处理完结数
        /// </summary>
        public int SignComplete { get; set; }
        /// <summary>
        /// 签收异常审核中数
        /// </summary>
        public int SignExamination { get; set; }
        /// <summary>
        /// 签收异常撤件数
        /// </summary>
        public int SignRevoke{ get; set; }
        /// <summary>
        /// 签收异常理赔完结数
        /// </summary>
        public int SignClaimsComplete { get; set; }
        /// <summary>
        /// 签收异常申报总数
        /// </summary>
        public int SignCount { get; set; }
        /// <summary>
        /// 时效超时上报数
        /// </summary>
        public int TimeReport { get; set; }
        /// <summary>
        /// 时效超时处理中数
        /// </summary>
        public int TimeProcess { get; set; }
        /// <summary>
        /// 时效超时处理驳回数
        /// </summary>
        public int TimeReject{ get; set; }
        /// <summary>
        /// 时效超时处理完结数
        /// </summary>
        public int TimeComplete { get; set; }
        /// <summary>
        /// 时效超时审核中数
        /// </summary>
        public int TimeExamination { get; set; }
        /// <summary>
        /// 时效超时撤件数
        /// </summary>
        public int TimeRevoke{ get; set; }
        /// <summary>
        /// 时效超时理赔完结数
        /// </summary>
        public int TimeClaimsComplete { get; set; }
        /// <summary>
        /// 时效超时申报总数
        /// </summary>
        public int TimeCount { get; set; }
        /// <summary>
        /// 收货物异常上报数
        /// </summary>
        public int GoodsReport { get; set; }
        /// <summary>
        /// 收货物异常处理中数
        /// </summary>
        public int GoodsProcess { get; set; }
        /// <summary>
        /// 收货物异常处理驳回数
        /// </summary>
        public int GoodsReject{ get; set; }
        /// <summary>
        /// 收货物异常处理完结数
        /// </summary>
        public int GoodsComplete { get; set; }
        /// <summary>
        /// 收货物异常审核中数
        /// </summary>
        public int GoodsExamination { get; set; }
        /// <summary>
        /// 收货物异常撤件数
        /// </summary>
        public int GoodsRevoke{ get; set; }
        /// <summary>
        /// 收货物异常理赔完结数
        /// </summary>
        public int GoodsClaimsComplete { get; set; }
        /// <summary>
        /// 收货物异常申报总数
        /// </summary>
        public int GoodsCount { get; set; }
        /// <summary>
        /// 时效超限上报数
        /// </summary>
        public int MilletReport { get; set; }
        /// <summary>
        /// 时效超限处理中数
        /// </summary>
        public int MilletProcess { get; set; }
        /// <summary>
        /// 时效超限处理驳回数
        /// </summary>
        public int MilletReject{ get; set; }
        /// <summary>
        /// 时效超限处理完结数
        /// </summary>
        public int MilletComplete { get; set; }
        /// <summary>
        /// 时效超限审核中数
        /// </summary>
        public int MilletExamination { get; set; }
        /// <summary>
        /// 时效超限撤件数
        /// </summary>
        public int MilletRevoke{ get; set; }
        /// <summary>
        /// 时效超限理赔完结数
        /// </summary>
        public int MilletClaimsComplete { get; set; }
        /// <summary>
        /// 时效超限申报总数
        /// </summary>
        public int MilletCount { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投上报数
        /// </summary>
        public int DirectMarketReport { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投处理中数
        /// </summary>
        public int DirectMarketProcess { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投处理驳回数
        /// </summary>
        public int DirectMarketReject{ get; set; }
        /// <summary>
        /// 直投异常/虚假妥投处理完结数
        /// </summary>
        public int DirectMarketComplete { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投审核中数
        /// </summary>
        public int DirectMarketExamination { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投撤件数
        /// </summary>
        public int DirectMarketRevoke{ get; set; }
        /// <summary>
        /// 直投异常/虚假妥投理赔完结数
        /// </summary>
        public int DirectMarketClaimsComplete { get; set; }
        /// <summary>
        /// 直投异常/虚假妥投申报总数
        /// </summary>
        public int DirectCount { get; set; }
        /// <summary>
        /// COD款减少上报数
        /// </summary>
        public int CodReport { get; set; }
        /// <summary>
        /// COD款减少处理中数
        /// </summary>
        public int CodProcess { get; set; }
        /// <summary>
        /// COD款减少处理驳回数
        /// </summary>
        public int CodReject{ get; set; }
        /// <summary>
        /// COD款减少处理完结数
        /// </summary>
        public int CodComplete { get; set; }
        /// <summary>
        /// COD款减少审核中数
        /// </summary>
        public int CodExamination { get; set; }
        /// <summary>
        /// COD款减少撤件数
        /// </summary>
        public int CodRevoke{ get; set; }
        /// <summary>
        /// COD款减少理赔完结数
        /// </summary>
        public int CodClaimsComplete { get; set; }
        /// <summary>
        /// COD款减少申报总数
        /// </summary>
        public int CodCount { get; set; }
        /// <summary>
        /// 战略赔偿款减少上报数
        /// </summary>
        public int StraegicReport { get; set; }
        /// <summary>
        /// 战略赔偿款减少处理中数
        /// </summary>
        public int StraegicProcess { get; set; }
        /// <summary>
        /// 战略赔偿款减少处理驳回数
        /// </summary>
        public int StraegicReject{ get; set; }
        /// <summary>
        /// 战略赔偿款减少处理完结数
        /// </summary>
        public int StraegicComplete { get; set; }
        /// <summary>
        /// 战略赔偿款减少审核中数
        /// </summary>
        public int StraegicExamination { get; set; }
        /// <summary>
        /// 战略赔偿款减少撤件数
        /// </summary>
        public int StraegicRevoke{ get; set; }
        /// <summary>
        /// 战略赔偿款减少理赔完结数
        /// </summary>
        public int StraegicClaimsComplete { get; set; }
        /// <summary>
        /// 战略赔偿款减少申报总数
        /// </summary>
        public int StraegicCount { get; set; }

        #endregion
    }
}
