using System.Data;
using System.Linq;
using C5.Common;
using C5.CRM.Client.Common;
using DevExpress.XtraEditors;
using Xunit;

// In Tests.Services: Mono's WCF client leaves a transaction scope on the thread (see tests/run.sh).
namespace Tests.Services
{
    [Collection("Backend")]
    public class LookupRowsTests
    {
        [Fact]
        public void SmallProblemLookupHoldsTheDataFilesSmallTypesOfTheChosenBigType()
        {
            // as 077 UcStationConsult fills its small types when a big type is chosen: the stand-in answers the data file's
            // small types (Backend.Data.xml), and CrmBaseDataFromService keeps those of big type 1
            LookUpEdit edit = new LookUpEdit();
            CrmComboBoxHelper.InitSmallType(edit, 1, true);

            Assert.Equal(new[] { ComboCommonValue.ComboAllValue, "派送延误", "中转延误" },
                ((DataTable)edit.Properties.DataSource).Rows.Cast<DataRow>().Select(row => row["PROBLEM_NAME"].ToString()));
        }
    }
}
