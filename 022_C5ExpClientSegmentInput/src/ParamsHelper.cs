/*
 * Shared SQL UPDATE prefix for T_C5_INPUT_SEGMENT; its trailing comma means further SET clauses
 * must be appended.
 */
namespace C5.Exp.Client.SegmentInput
{
    public class ParamsHelper
    {
        public static string UpdateSql = " UPDATE T_C5_INPUT_SEGMENT SET MODIFY_USER_CODE=@ModifyUserCode,MODIFY_USER_NAME=@ModifyUserName,MODIFY_TIME=@ModifyTime,";
    }
}
