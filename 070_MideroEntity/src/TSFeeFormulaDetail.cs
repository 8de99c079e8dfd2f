/*
 * Holds the start and end group names of one fee formula detail.
 */
namespace Midero.Entity
{
    public class TSFeeFormulaDetail
    {
        public string Start_group_name { get; set; }
        public string End_group_name { get; set; }
    }
}
