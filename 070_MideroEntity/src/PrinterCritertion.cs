/*
 * Holds print-record query filters as plain settable properties on top of BaseRequestModel, with
 * no logic of its own.
 */
using System;

namespace Midero.Entity
{
    public class PrinterCritertion:BaseRequestModel
    {
        /// <summary>
        /// 运单号
        /// </summary>
        /// <returns></returns>
        public string busNumber { get; set; }
        public string printerCode { get; set; }
        public string printerKey { get; set; }
        public string stationCode { get; set; }
        /// <summary>
        /// Dates are kept as strings, so no date format is checked when they are set.
        /// </summary>
        public string beginDate { get; set; }
        public string endDate { get; set; }
        public string keyCode { get; set; }
        public string printerName { get; set; }
        /// <summary>
        /// Nullable, so this can be left unset, unlike the string filters, which default to null
        /// anyway.
        /// </summary>
        public Nullable<int> orderStatus { get; set; }
        public string orderNo { get; set; }
    }
}
