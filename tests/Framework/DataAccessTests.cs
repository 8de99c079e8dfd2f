/*
 * Configures iBatis once for the whole process and runs Waybill statements against two SQLite
 * files. The lazy set-up creates the same table in both files and writes a sqlMap, a SqlMap.config
 * and a dao.config with two contexts, one per file. Only then are the contexts usable. Tests reach
 * the database in two ways. Proxied DAOs come from DaoObjectFactory by context name. A WaybillDao
 * can also be built on an IDaoManager from DaoManageFactory, so its calls join a transaction begun
 * on that manager. All tests share the two files, so each one filters on its own station code.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using IBatisNet.DataAccess;
using IBatisNet.DataAccess.Configuration;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using Xunit;

namespace Tests.Framework
{
    public class WaybillInfo
    {
        public int Id { get; set; }
        public string WaybillNo { get; set; }
        public string StationCode { get; set; }
    }

    public class WaybillCriterion
    {
        public string StationCode { get; set; }
    }

    public interface IWaybillDao
    {
        void Insert(WaybillInfo info);
        PageData<WaybillInfo> FindPage(PageCriterion<WaybillCriterion> criterion);
        int Update(WaybillInfo info);
    }

    /// <summary>
    /// Statement names go through WrapStatementName with the "Waybill" namespace set here, which
    /// matches the namespace attribute of the written sqlMap. A different value would point at
    /// statements the map does not hold.
    /// </summary>
    public class WaybillDao : BaseSqlMapDao, IWaybillDao
    {
        public WaybillDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            sqlMapNamespace = "Waybill";
        }

        public void Insert(WaybillInfo info) { ExecuteInsert(WrapStatementName("Insert"), info); }

        public PageData<WaybillInfo> FindPage(PageCriterion<WaybillCriterion> criterion)
        {
            // Both FindPage and FindPageCount share the "where" fragment in the sqlMap, so the
            // page and TotalRecords are filtered alike.
            return ExecuteQueryForPageList<WaybillInfo, WaybillCriterion>(WrapStatementName("FindPage"), criterion);
        }

        public int Update(WaybillInfo info) { return ExecuteUpdate(WrapStatementName("Update"), info); }
    }

    /// <summary>
    /// Adds nothing to WaybillDao; it gives the unknown-context test a separate implementation type
    /// to request.
    /// </summary>
    public class UnconfiguredWaybillDao : WaybillDao
    {
        public UnconfiguredWaybillDao(IDaoManager daoManager) : base(daoManager) { }
    }

    /// <summary>
    /// iBatis statements from a SqlMap file run against a SQLite file, through DaoObjectFactory's
    /// proxied DAO (each call in its own connection) and through a DaoManageFactory transaction.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// The GUID makes a new folder each run, so rows from earlier runs never reach these tests.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "dataaccess-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Lazy&lt;T&gt; runs this set-up once even when tests call Configured.Value in parallel;
        /// returning true lets each test assert the set-up finished before it touches a DAO.
        /// </summary>
        private static readonly Lazy<bool> Configured = new Lazy<bool>(() =>
        {
            Directory.CreateDirectory(Folder);
            string db = Path.Combine(Folder, "test.db");
            string otherDb = Path.Combine(Folder, "other.db");
            // Both files get the identical T_WAYBILL table, so either context can run every
            // statement.
            foreach (string file in new[] { db, otherDb })
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                SQLiteCommand create = connection.CreateCommand();
                create.CommandText = "CREATE TABLE T_WAYBILL (ID INTEGER PRIMARY KEY AUTOINCREMENT, WAYBILL_NO TEXT, STATION_CODE TEXT)";
                create.ExecuteNonQuery();
            }
            // The post selectKey reads last_insert_rowid() after the insert and writes it into Id.
            // The isNotEmpty test drops the STATION_CODE condition when the criterion's code is
            // null or empty, so such a query pages over all rows. OFFSET takes BeginIndex, which
            // is PageIndex times PageSize: PageIndex 0 with PageSize 1 gives LIMIT 1 OFFSET 0.
            File.WriteAllText(Path.Combine(Folder, "Waybill.xml"), @"<?xml version='1.0' encoding='utf-8'?>
<sqlMap namespace='Waybill' xmlns='http://ibatis.apache.org/mapping'>
  <alias><typeAlias alias='WaybillInfo' type='Tests.Framework.WaybillInfo, Tests'/></alias>
  <statements>
    <insert id='Insert' parameterClass='WaybillInfo'>
      INSERT INTO T_WAYBILL (WAYBILL_NO, STATION_CODE) VALUES (#WaybillNo#, #StationCode#)
      <selectKey resultClass='int' property='Id' type='post'>SELECT last_insert_rowid()</selectKey>
    </insert>
    <update id='Update' parameterClass='WaybillInfo'>UPDATE T_WAYBILL SET STATION_CODE = #StationCode# WHERE ID = #Id#</update>
    <sql id='where'>
      <dynamic prepend='WHERE'><isNotEmpty prepend='AND' property='Criterion.StationCode'>STATION_CODE = #Criterion.StationCode#</isNotEmpty></dynamic>
    </sql>
    <select id='FindPage' resultClass='WaybillInfo'>
      SELECT ID, WAYBILL_NO, STATION_CODE FROM T_WAYBILL <include refid='where'/> ORDER BY ID LIMIT #PageSize# OFFSET #BeginIndex#
    </select>
    <select id='FindPageCount' resultClass='int'>SELECT COUNT(*) FROM T_WAYBILL <include refid='where'/></select>
  </statements>
</sqlMap>");
            File.WriteAllText(Path.Combine(Folder, "SqlMap.config"), "<sqlMapConfig><sqlMaps><sqlMap resource='Waybill.xml'/></sqlMaps></sqlMapConfig>");
            // Both contexts load the same SqlMap.config and differ only in their data source, so
            // the context id alone decides which file a call uses.
            File.WriteAllText(Path.Combine(Folder, "dao.config"), @"<daoConfig><context id='DataAccessTests'>
  <database><provider name='SQLite3'/><dataSource name='test' connectionString='Data Source=" + db + @"'/></database>
  <daoSessionHandler id='SqlMap'><property name='resource' value='SqlMap.config'/></daoSessionHandler>
</context><context id='DataAccessTestsOther'>
  <database><provider name='SQLite3'/><dataSource name='other' connectionString='Data Source=" + otherDb + @"'/></database>
  <daoSessionHandler id='SqlMap'><property name='resource' value='SqlMap.config'/></daoSessionHandler>
</context></daoConfig>");
            // This must run before any CreateDao or CreateInstance call, because the two context
            // ids exist only after it.
            new DomDaoManagerBuilder().Configure(Path.Combine(Folder, "dao.config"));
            return true;
        });

        [Fact]
        public void ProxiedDao_InsertsUpdatesAndPagesRowsOfTheSqliteFile()
        {
            Assert.True(Configured.Value);
            IWaybillDao dao = DaoObjectFactory.Instance.CreateDao<IWaybillDao, WaybillDao>("DataAccessTests");
            WaybillInfo first = new WaybillInfo { WaybillNo = "W1", StationCode = "S1" };
            dao.Insert(first);
            dao.Insert(new WaybillInfo { WaybillNo = "W2", StationCode = "S2" });
            dao.Insert(new WaybillInfo { WaybillNo = "W3", StationCode = "S1" });
            // Id is set only by the sqlMap's selectKey, so a positive value shows the generated
            // key came back into the object.
            Assert.True(first.Id > 0);

            first.StationCode = "S2";
            // Update returns the number of affected rows: one row has this ID.
            Assert.Equal(1, dao.Update(first));

            // After the update both W1 and W2 carry S2. ORDER BY ID with PageSize 1 returns only
            // W1, while the count statement still reports both.
            PageData<WaybillInfo> page = dao.FindPage(new PageCriterion<WaybillCriterion> { PageIndex = 0, PageSize = 1, Criterion = new WaybillCriterion { StationCode = "S2" } });
            Assert.Equal(2, page.TotalRecords);
            Assert.Single(page.DataBody);
            Assert.Equal("W1", page.DataBody[0].WaybillNo);

            PageData<WaybillInfo> all = dao.FindPage(new PageCriterion<WaybillCriterion> { PageIndex = 0, PageSize = 10, Criterion = new WaybillCriterion() });
            // The file is shared with the other tests' inserts, so only a lower bound holds.
            Assert.True(all.TotalRecords >= 3);
        }

        [Fact]
        public void ProxiedDao_OfOneType_UsesTheDataSourceEachCallNames()
        {
            Assert.True(Configured.Value);
            IWaybillDao dao = DaoObjectFactory.Instance.CreateDao<IWaybillDao, WaybillDao>("DataAccessTests");
            // The DAO type is the same but the context differs, so this proxy writes to other.db.
            IWaybillDao other = DaoObjectFactory.Instance.CreateDao<IWaybillDao, WaybillDao>("DataAccessTestsOther");
            other.Insert(new WaybillInfo { WaybillNo = "O1", StationCode = "S7" });

            PageCriterion<WaybillCriterion> s7 = new PageCriterion<WaybillCriterion> { PageSize = 10, Criterion = new WaybillCriterion { StationCode = "S7" } };
            Assert.Equal(1, other.FindPage(s7).TotalRecords);
            // The same filter on test.db finds nothing, which shows the insert went only to the
            // file its context names.
            Assert.Equal(0, dao.FindPage(s7).TotalRecords);
        }

        [Fact]
        public void Transaction_RolledBack_LeavesNoRow()
        {
            Assert.True(Configured.Value);
            // The DAO is built directly on this manager rather than proxied, so its insert runs
            // inside the session begun just below.
            IDaoManager manager = DaoManageFactory.CreateInstance("DataAccessTests");
            WaybillDao dao = new WaybillDao(manager);
            IDalSession session = manager.BeginTransaction();
            dao.Insert(new WaybillInfo { WaybillNo = "ROLLBACK", StationCode = "S9" });
            // The FindPage after rollback runs outside any transaction and sees the committed
            // state: no S9 row.
            session.RollBackTransaction();

            PageData<WaybillInfo> page = dao.FindPage(new PageCriterion<WaybillCriterion> { PageSize = 10, Criterion = new WaybillCriterion { StationCode = "S9" } });
            Assert.Equal(0, page.TotalRecords);
        }

        [Fact]
        public void DaoManageFactory_UnknownContext_DaoObjectFactoryReportsIt()
        {
            // The two factories differ on an unknown context: one returns null and the other
            // throws.
            Assert.Null(DaoManageFactory.CreateInstance("no-such-context"));
            Assert.Throws<NORRAREL.Framework.Core.IbatisConfigException>(() => DaoObjectFactory.Instance.CreateDao<IWaybillDao, UnconfiguredWaybillDao>("no-such-context"));
        }
    }
}
