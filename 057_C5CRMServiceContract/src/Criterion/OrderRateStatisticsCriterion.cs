/*
 * Holds the inputs of an order statistics query as a criterion derived from CrmExtendCriterion. It
 * has start and end times, station code, ContaintDownStation, station type and a list of station
 * codes, each backed by a plain field.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Service.Contract.Criterion
{
    public class OrderRateStatisticsCriterion : CrmExtendCriterion
    {
        //开始日期 必填项
        private DateTime orderStatisticsStarttime;
        /// <summary>
        /// Both time properties are non-nullable DateTime, so an unset one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime OrderStatisticsStartTime
        {
            get { return orderStatisticsStarttime; }
            set { orderStatisticsStarttime = value; }
        }

        //结束时间
        private DateTime orderStatisticsEndtime;
        public DateTime OrderStatisticsEndTime
        {
            get { return orderStatisticsEndtime; }
            set { orderStatisticsEndtime = value; }
        }

         //支公司code
        private string stationcode;
        public string StationCode
        {
            get { return stationcode; }
            set { stationcode = value; }
        }
		
		  //是否包含下属网点
        private string containtdownstation;
        /// <summary>
        /// ContaintDownStation is a string, not a bool, so any text is accepted.
        /// </summary>
        public string ContaintDownStation
        {
            get { return containtdownstation; }
            set { containtdownstation = value; }
        }
		
		//网点类型
        private string stationtype;
        public string StationType
        {
            get { return stationtype; }
            set { stationtype = value; }
        }

        private IList<string> stationcodes;

        /// <summary>
        /// The setter stores the list reference itself, not a copy, so later changes to the
        /// caller's list show up here.
        /// </summary>
        public IList<string> StationCodes
        {
            get { return stationcodes; }
            set { stationcodes = value; }
        }
	
    }

}
