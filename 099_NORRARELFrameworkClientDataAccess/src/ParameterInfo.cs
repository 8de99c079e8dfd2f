/*
 * Carriers for SQL parameters and batch statements sent to the data access service. ParameterInfo
 * is a name/value pair. BatchParamInfo pairs one SQL string with its parameters, and
 * DataAdapterInfo bundles the statements and parameters used to save a DataSet. All are data
 * contracts, so their member names are part of the wire format.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// SQL 参数：名称和值
    /// </summary>
    [DataContract]
    public class ParameterInfo
    {
        /// <summary>
        /// Lets callers build an instance with an object initializer.
        /// </summary>
        public ParameterInfo()
        {
        }

        public ParameterInfo(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Typed object, so over the data contract the runtime type must be one the serializer
        /// already knows, such as a primitive or string.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }

    /// <summary>
    /// 参数列表转换
    /// </summary>
    public class ParameterInfoHelper
    {
        public ParameterInfo[] ToParameterArray(List<ParameterInfo> parameterInfos)
        {
            // A null list stays null rather than becoming an empty array. Otherwise a new array
            // copy of the list is returned.
            return parameterInfos == null ? null : parameterInfos.ToArray();
        }
    }

    /// <summary>
    /// 批处理中的一条语句
    /// </summary>
    [DataContract]
    public class BatchParamInfo
    {
        /// <summary>
        /// Starts with an empty list so callers can Add right away. DataContractSerializer does not
        /// run constructors, so a deserialized instance gets its list only from the wire data.
        /// </summary>
        public BatchParamInfo()
        {
            this.ParameterList = new List<ParameterInfo>();
        }

        /// <summary>
        /// The given list is stored by reference and may be null.
        /// </summary>
        public BatchParamInfo(string sqlString, List<ParameterInfo> parameterList)
        {
            this.SqlString = sqlString;
            this.ParameterList = parameterList;
        }

        [DataMember]
        public string SqlString { get; set; }

        [DataMember]
        public List<ParameterInfo> ParameterList { get; set; }
    }

    /// <summary>
    /// 数据集保存说明：查询语句，以及插入、更新、删除语句和参数（参数名即列名）；
    /// Build 为 true 时未给出的语句按查询语句生成；CheckInfos 为保存前执行的语句
    /// </summary>
    [DataContract]
    public class DataAdapterInfo
    {
        [DataMember]
        public string SelectSql { get; set; }

        [DataMember]
        public ParameterInfo[] SelectParameters { get; set; }

        [DataMember]
        public string InsertSql { get; set; }

        [DataMember]
        public ParameterInfo[] InsertParameters { get; set; }

        [DataMember]
        public string UpdateSql { get; set; }

        [DataMember]
        public ParameterInfo[] UpdateParameters { get; set; }

        [DataMember]
        public string DeleteSql { get; set; }

        [DataMember]
        public ParameterInfo[] DeleteParameters { get; set; }

        [DataMember]
        public IList<BatchParamInfo> CheckInfos { get; set; }

        [DataMember]
        public bool Build { get; set; }
    }
}
