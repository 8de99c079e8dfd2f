namespace C5.Exp.Client.BillInput
{
    public class SqlPageHelper
    {
        public static string WrapPagingProcedure(string sourceSql, string key, string keyType, string stringOrder,
            int pageIndex, int pageSize)
        {
            // The page size is capped at 50 rows, and the pages step by that capped size. For
            // example page 2 with size 100 returns rows 51 to 100. @PageSize is
            // not declared here, so callers must supply it as a parameter.
            var procedureSql = "Declare @TotalCount " + keyType + "; "
                                + "Declare @PageCount " + keyType + "; "
                                + "select @TotalCount=Count(" + key + ") from (" + sourceSql + ") t ;"
                                 + "set @PageCount=@PageSize; "
                                + "if(@PageSize>=50) "
                                + "set @PageCount =50; "
                                 + " select * from ( SELECT Row_NUMBER() OVER(Order by " + stringOrder + ") as rownumber," + key + ",@TotalCount as TotalCount From("
                                + sourceSql + ") t ) t where rownumber<=" + pageIndex + "*@PageCount and rownumber>" + pageIndex + "*@PageCount-@PageCount" +
                                 " order by " + stringOrder;
            return procedureSql;
        }

    }
}
