namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Kinds of organisation unit, numbered 0 to 8 in the same order as the circled numbers in the
    /// comments, so each value is one less than its marker. The numbers likely travel to or from
    /// other systems, so values should not be renumbered.
    /// </summary>
    public enum StationType
    {
        /// <summary>
        /// ①分部
        /// </summary>
        SUB_DEPARTMENT = 0,

        /// <summary>
        /// ②总部部门，集团部门
        /// </summary>       
        HEAD = 1,

        /// <summary>
        /// ③虚拟网点
        /// </summary>        
        VIRTUAL_ORG = 2,

        /// <summary>
        /// ④外区部
        /// </summary>        
        FOREIGN_AREA = 3,

        /// <summary>
        /// ⑤转运部门
        /// </summary>        
        TRANSFER_CENTER = 4,

        /// <summary>
        /// ⑥大区
        /// </summary>        
        REGION_MANAGE = 5,

        /// <summary>
        /// ⑦片区
        /// </summary>       
        MANAGE_AREA = 6,

        /// <summary>
        /// ⑧网点
        /// </summary>       
        BRANCH = 7,

        /// <summary>
        /// ⑨子公司
        /// </summary>        
        DEPARTMENT = 8,
    }
}
