/*
 * Describes how one spreadsheet column maps to one property: where the column sits in the Excel
 * sheet and in a DataTable (by index and by name), which property it fills (by name and
 * PropertyInfo), and how its value should be converted. The class does no lookup or conversion
 * itself, and every member is a plain property over a private field. The constructors chain: the
 * three-argument one runs the two-argument one, which runs the default one first. So every new
 * mapper starts with both column indices at -1, whichever constructor is used.
 */
using System;
using System.Reflection;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 导入对应的类    ExcelMapper
    /// </summary>
    public class ExcelMapper
    {
        #region 定义转化类型

        /// <summary>
        /// Kinds of conversion a mapper can request. None is 0, so a mapper built without a convert
        /// argument reports None, because the backing field keeps its default value.
        /// </summary>
        public enum ConvertType
        {
            /// <summary>
            /// 不进行转化
            /// </summary>
            None = 0,

            /// <summary>
            /// 自定义转化
            /// </summary>
            Customize = 1,

            /// <summary>
            /// 站点转化
            /// </summary>
            Station = 2,

            /// <summary>
            /// 客户投诉来源转化
            /// </summary>
            ComplaintSource = 3,

            /// <summary>
            /// 大类转化
            /// </summary>
            BigProblem = 4,

            /// <summary>
            /// 小类转化
            /// </summary>
            SmallProblem = 5,

            /// <summary>
            /// 省转化
            /// </summary>
            Province = 6,

            /// <summary>
            /// 市转化
            /// </summary>
            City = 7,

            /// <summary>
            /// 时间转化
            /// </summary>
            TimeToNumeric = 8,

            /// <summary>
            /// 验证站点编码
            /// </summary>
            ValidationStationCode = 9,

            /// <summary>
            /// 枚举类型
            /// </summary>
            Enum = 10
        };

        #endregion

        #region 私有变量

        /// <summary>
        /// Starts at -1, because every constructor reaches the default constructor.
        /// </summary>
        private int _excelColumnIndex;

        /// <summary>
        /// Also starts at -1 for the same reason as the Excel column index.
        /// </summary>
        private int _dataColumnIndex;

        private string _dataColumnName;

        private string _excelColumnName;

        private string _propertyName;

        /// <summary>
        /// No constructor sets this, so it stays null until assigned.
        /// </summary>
        private PropertyInfo _propertyOfT;

        private ConvertType _convert;

        /// <summary>
        /// Nothing in this class checks that it is set when Convert is Customize. It stays null
        /// unless assigned.
        /// </summary>
        private Func<object, object> _customizeConvert;

        /// <summary>
        /// No constructor takes an enum type, so this is null unless set directly.
        /// </summary>
        private Type _enumType;


        #endregion

        #region 构建函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ExcelMapper()
        {
            // -1 keeps an unset index apart from column 0, which the int default would otherwise
            // give.
            ExcelColumnIndex = -1;
            DataColumnIndex = -1;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="propertyName">第一个参数</param>
        /// <param name="excelColumnName">第二个参数</param>
        public ExcelMapper(string propertyName, string excelColumnName) : this()
        {
            // this() has already run, so both indices are -1 before the names are stored.
            this.PropertyName = propertyName;
            this.ExcelColumnName = excelColumnName;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="propertyName">第一个参数</param>
        /// <param name="excelColumnName">第二个参数</param>
        /// <param name="convert">第三个参数</param>
        public ExcelMapper(string propertyName, string excelColumnName, ConvertType convert): this(propertyName, excelColumnName)
        {
            // The chained constructors have already set the names and the -1 indices; only the
            // conversion kind is added here.
            this.Convert = convert;
        }

        #endregion

        #region 属性

        /// <summary>
        /// Excel文件中的列号
        /// </summary>
        public int ExcelColumnIndex
        {
            get { return this._excelColumnIndex;}
            set { this._excelColumnIndex = value;}
        }

        /// <summary>
        /// DataTable中的列号
        /// </summary>
        public int DataColumnIndex 
        {
            get { return this._dataColumnIndex; }
            set { this._dataColumnIndex = value; }
        }

        /// <summary>
        /// DataTable中的列名
        /// </summary>
        public string DataColumnName 
        {
            get { return this._dataColumnName; }
            set { this._dataColumnName = value; }
        }

        /// <summary>
        /// Excel文件中的列名（一般为第1列列名，不区分大小写）
        /// </summary>
        public string ExcelColumnName 
        {
            get { return this._excelColumnName; }
            set { this._excelColumnName = value; }
        }

        /// <summary>
        /// 映射的属性名
        /// </summary>
        public string PropertyName
        {
            get { return this._propertyName; }
            set { this._propertyName = value; }
        }

        /// <summary>
        /// 映射属性的PropertyInfo属性
        /// </summary>
        public PropertyInfo PropertyOfT
        {
            get { return this._propertyOfT; }
            set { this._propertyOfT = value; }
        }

        /// <summary>
        /// 数据转换类型，如果Convert=Customize,CustomizeConvert必须赋值
        /// </summary>
        public ConvertType Convert
        {
            get { return this._convert; }
            set { this._convert= value; }
        }

        /// <summary>
        /// 自定义数据转换方式
        /// </summary>
        public Func<object,object> CustomizeConvert 
        {
            get { return this._customizeConvert; }
            set { this._customizeConvert = value; }
        }

        /// <summary>
        /// 转换的枚举类型
        /// </summary>
        public Type EnumType
        {
            get { return this._enumType; }
            set { this._enumType = value; }
        }
        #endregion
    }
}
