using System;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Page;
using NORRAREL.Framework.Utility.Serialization;
using NORRAREL.Framework.Utility.Validation;

namespace Midero.Entity
{
    /// <summary>
    /// Flat record for one row of LH_SC_STATION; apart from typeName, every property maps one
    /// column, as noted in each summary.
    /// </summary>
    public class LhScStation : BaseRequestModel
    {
        public string typeName
        {
            get
            {
                // The property only reads extend08 and is recomputed on every get, so it always
                // mirrors the current stored code and has no setter; change the label by changing
                // extend08.
                string extend08=this.extend08;
                // Codes are matched with string ==, which is an exact, case-sensitive ordinal
                // comparison, so a code with extra spaces or different case falls through to the
                // default label. A null extend08 matches no branch and also gets the default.
                if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1932))
                {
                    // Each matched code returns the label from the branch that follows it; the
                    // first equal code wins, so if two codes in this chain were the same, the
                    // later branch would never be reached.
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2160);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1956))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2168);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1988))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2176);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2004))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2186);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2038))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2198);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2064))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2208);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2094))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2224);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2120))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2236);
                }
                else if(extend08==btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2132))
                {
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2244);
                }
                else
                {
                    // Any code not listed above, including null or empty, gets this fallback label
                    // instead of an exception, so display code never receives null from this
                    // property.
                    return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(212);
                }
            }
        }

		/// <summary>
		/// ID(主键)
		/// 所属表字段为LH_SC_STATION.ID
		/// </summary>
        public string id { get; set; }

		/// <summary>
		/// 站点编码
		/// 所属表字段为LH_SC_STATION.CODE
		/// </summary>
        public string code { get; set; }

		/// <summary>
		/// 站点名称
		/// 所属表字段为LH_SC_STATION.NAME
		/// </summary>
        public string name { get; set; }

		/// <summary>
		/// 上级中转场代码
		/// 所属表字段为LH_SC_STATION.PARENT_ID
		/// </summary>
        public string parentId { get; set; }

		/// <summary>
		/// 当前站点全路径组织ID--使用“/”分割
		/// 所属表字段为LH_SC_STATION.WHOLE_ORG_ID
		/// </summary>
        public string wholeOrgId { get; set; }

		/// <summary>
		/// 当前站点全路径组织名称--使用序号分割
		/// 所属表字段为LH_SC_STATION.WHOLE_ORG_NAME
		/// </summary>
        public string wholeOrgName { get; set; }

		/// <summary>
		/// 所属表字段为LH_SC_STATION.LEVELS
		/// </summary>
        public int levels { get; set; }

		/// <summary>
		/// 操作类型
		/// 所属表字段为LH_SC_STATION.OPERATE_TYPE
		/// </summary>
        public string operateType { get; set; }

		/// <summary>
		/// 创建时间
		/// 所属表字段为LH_SC_STATION.CREATE_TIME
		/// </summary>
        public DateTime createTime { get; set; }

		/// <summary>
		/// 启用情况
		/// 所属表字段为LH_SC_STATION.USED
		/// </summary>
        public string used { get; set; }

		/// <summary>
		/// 创建修改时间
		/// 所属表字段为LH_SC_STATION.MODIFY_TIME
		/// </summary>
        public DateTime modifyTime { get; set; }

		/// <summary>
		/// 创建人
		/// 所属表字段为LH_SC_STATION.CREATE_USER_CODE
		/// </summary>
        public string createUserCode { get; set; }

		/// <summary>
		/// 创建组织
		/// 所属表字段为LH_SC_STATION.CREATE_ORG_CODE
		/// </summary>
        public string createOrgCode { get; set; }

		/// <summary>
		/// 修改组织
		/// 所属表字段为LH_SC_STATION.MODIFY_ORG_CODE
		/// </summary>
        public string modifyOrgCode { get; set; }

		/// <summary>
		/// 修改人
		/// 所属表字段为LH_SC_STATION.MODIFY_USER_CODE
		/// </summary>
        public string modifyUserCode { get; set; }

		/// <summary>
		/// 版本号
		/// 所属表字段为LH_SC_STATION.VERSION_NO
		/// </summary>
        public string versionNo { get; set; }

		/// <summary>
		/// 是否常规通路
		/// 所属表字段为LH_SC_STATION.REGULAR_CHAIN
		/// </summary>
        public string regularChain { get; set; }

		/// <summary>
		/// 扫描网点编码
		/// 所属表字段为LH_SC_STATION.SCAN_CODE
		/// </summary>
        public string scanCode { get; set; }

		/// <summary>
		/// 状态
		/// 所属表字段为LH_SC_STATION.STATUS
		/// </summary>
        public string status { get; set; }

		/// <summary>
		/// 类型
		/// 所属表字段为LH_SC_STATION.TYPE
		/// </summary>
        public string type { get; set; }

		/// <summary>
		/// 系统停用时间
		/// 所属表字段为LH_SC_STATION.SYSTEM_END_DATETIME
		/// </summary>
        public DateTime systemEndDatetime { get; set; }

		/// <summary>
		/// 排序
		/// 所属表字段为LH_SC_STATION.DISPLAYORDER
		/// </summary>
        public int displayorder { get; set; }

		/// <summary>
		/// 派发方式,全国通用
		/// 所属表字段为LH_SC_STATION.DISPATH_DOMAIN
		/// </summary>
        public string dispathDomain { get; set; }

		/// <summary>
		/// 是否需要收取支持费
		/// 所属表字段为LH_SC_STATION.SUPPORT_FEE
		/// </summary>
        public string supportFee { get; set; }

		/// <summary>
		/// 批量单号专用,判断批次中心或转运中心的唯一性
		/// 所属表字段为LH_SC_STATION.DISTINCT_ID
		/// </summary>
        public string distinctId { get; set; }

		/// <summary>
		/// 是否大屏展示 0 不显示  1 显示
		/// 所属表字段为LH_SC_STATION.DISPLAY
		/// </summary>
        public string display { get; set; }

		/// <summary>
		/// 英文名称
		/// 所属表字段为LH_SC_STATION.ENGLISH_NAME
		/// </summary>
        public string englishName { get; set; }

		/// <summary>
		/// 描述
		/// 所属表字段为LH_SC_STATION.DESCRIPTION
		/// </summary>
        public string description { get; set; }

		/// <summary>
		/// 管辖行代码
		/// 所属表字段为LH_SC_STATION.DISTRICT_ID
		/// </summary>
        public string districtId { get; set; }

		/// <summary>
		/// pinyin
		/// 所属表字段为LH_SC_STATION.PIN_YIN
		/// </summary>
        public string pinYin { get; set; }

		/// <summary>
		/// 中转场简称
		/// 所属表字段为LH_SC_STATION.SHORT_NAME
		/// </summary>
        public string shortName { get; set; }

		/// <summary>
		/// 异动单号类型:1--S 2--S001 3--全部
		/// 所属表字段为LH_SC_STATION.CHANGE_WAYBILL_NO
		/// </summary>
        public string changeWaybillNo { get; set; }

		/// <summary>
		/// 拼音
		/// 所属表字段为LH_SC_STATION.SIMPLE_PINYIN
		/// </summary>
        public string simplePinyin { get; set; }

		/// <summary>
		/// 组织类型编码
		/// 所属表字段为LH_SC_STATION.STATIONTYPE_CODE
		/// </summary>
        public string stationtypeCode { get; set; }

		/// <summary>
		/// 组织省编码
		/// 所属表字段为LH_SC_STATION.STATION_PROVINCE_CODE
		/// </summary>
        public string stationProvinceCode { get; set; }

		/// <summary>
		/// 组织省名称
		/// 所属表字段为LH_SC_STATION.STATION_PROVINCE_NAME
		/// </summary>
        public string stationProvinceName { get; set; }

		/// <summary>
		/// 是否锁定
		/// 所属表字段为LH_SC_STATION.ISLOCK
		/// </summary>
        public string islock { get; set; }

		/// <summary>
		/// 安环系统机构ID(现场管理系统机构ID)
		/// 所属表字段为LH_SC_STATION.SEFETY_USERCODE
		/// </summary>
        public string sefetyUsercode { get; set; }

		/// <summary>
		/// extend01
		/// 所属表字段为LH_SC_STATION.EXTEND01
		/// </summary>
        public string extend01 { get; set; }

		/// <summary>
		/// extend02
		/// 所属表字段为LH_SC_STATION.EXTEND02
		/// </summary>
        public string extend02 { get; set; }

		/// <summary>
		/// extend03
		/// 所属表字段为LH_SC_STATION.EXTEND03
		/// </summary>
        public string extend03 { get; set; }

		/// <summary>
		/// extend04
		/// 所属表字段为LH_SC_STATION.EXTEND04
		/// </summary>
        public string extend04 { get; set; }

		/// <summary>
		/// extend05
		/// 所属表字段为LH_SC_STATION.EXTEND05
		/// </summary>
        public string extend05 { get; set; }

		/// <summary>
		/// extend08
		/// 所属表字段为LH_SC_STATION.EXTEND08
		/// </summary>
        public string extend08 { get; set; }
		/// <summary>
		/// 实体构造
		/// </summary>
		public LhScStation(){
        
		}
    }
}
