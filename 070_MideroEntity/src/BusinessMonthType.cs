using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    ///经营报表 一级分类
    public enum BusinessMonthType
    {
        ///人员
        [EnumDescription("人员")]
        Human =1,

        ///车辆
        [EnumDescription("车辆")]
        Vehicle =2,

        ///场地
        [EnumDescription("场地")]
        Field =3,

        ///设备资产
        [EnumDescription("设备资产")]
        Equipment =4,

        ///非现金收入成本
        [EnumDescription("非现金收入成本")]
        Money=5
        
        
    }
}
