/*
 * Holds one version record as four get/set properties with no checks; Id is a plain int that reads
 * 0 until set, while VersionNo is a nullable decimal that reads null.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 基本资料版本表
    /// </summary>
    public class MdmVersionInfo
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// BasicDataType and BelongModule are free strings; nothing here restricts them to known
        /// values.
        /// </summary>
        private string basicDataType;

        public string BasicDataType
        {
            get { return basicDataType; }
            set { basicDataType = value; }
        }

        private Nullable<decimal> versionNo;

        public Nullable<decimal> VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }

        private string belongModule;

        public string BelongModule
        {
            get { return belongModule; }
            set { belongModule = value; }
        }

    }
}
