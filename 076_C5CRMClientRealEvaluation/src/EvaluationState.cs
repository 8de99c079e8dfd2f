using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// 测评结果
    /// </summary>
    public enum EvaluationState : int
    {
        /// <summary>
        /// 未测评
        /// </summary>
        [EnumDescription( "未测评"  )]
        NoEvaluated =1,
        /// <summary>
        /// 已测评
        /// </summary>
        [EnumDescription( "已测评"  )]
        HaveEvaluated =2,
        /// <summary>
        /// 开场白拒访
        /// </summary>
        [EnumDescription( "开场白拒访"  )]
        StartRefusal=3,
        /// <summary>
        /// 结束语拒访
        /// </summary>
        [EnumDescription( "结束语拒访"  )]
        EndRefusal=4,
        /// <summary>
        /// 主体问卷拒访
        /// </summary>
        [EnumDescription( "主体问卷拒访"  )]
        QuestionnaireRefusal=5,
        /// <summary>
        /// 预约时间
        /// </summary>
        [EnumDescription( "预约时间"  )]
        Appointment=6,
        /// <summary>
        /// 不经常使用
        /// </summary>
        [EnumDescription( "不经常使用"  )]
        UseInfrequently=7,
        /// <summary>
        /// 占线
        /// </summary>
        [EnumDescription( "占线"  )]
        BusyLine=8,
        /// <summary>
        /// 关机
        /// </summary>
        [EnumDescription( "关机"  )]
        ShutDowm=9,        
        /// <summary>
        /// 停机
        /// </summary>
        [EnumDescription( "停机"  )]
        Stop=10,
        /// <summary>
        /// 空号
        /// </summary>
        [EnumDescription( "空号"  )]
        Exist=11,   
        /// <summary>
        /// 电话无人接听
        /// </summary>
        [EnumDescription( "电话无人接听"  )]
        NoAnswer=12,
        /// <summary>
        /// 不是本人
        /// </summary>
        [EnumDescription( "不是本人"  )]
        NotOneself=13      
    }
}
