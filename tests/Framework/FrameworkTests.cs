using System;
using System.IO;
using C5.CRM.Common;
using Midero.Cache;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using Xunit;

namespace Tests.Framework
{
    public class FrameworkTests
    {
        // Grids show a level's text and filters turn a picked text back into its code (042 EnumDisplayHelper):
        // only members with an EnumDescription count, and the first declared member with a text wins.
        [Fact]
        public void EnumTextsFollowTheDescribedMembersInDeclarationOrder()
        {
            Assert.Equal("B类", EnumDisplayHelper.GetEnumDisplayText<ComplatintLevel>(2));
            Assert.Equal("", EnumDisplayHelper.GetEnumDisplayText<ComplatintLevel>((int)ComplatintLevel.A_C));
            Assert.Equal(1, EnumDisplayHelper.GetEnumValueByDisplayText<ComplatintLevel>("A类"));
            Assert.Equal("B类", ComplatintLevel.B类.GetFieldText());
        }

        // Screens read a level from a DataRow cell: a number, a numeric text or DBNull.
        [Fact]
        public void EnumByValueReadsNumbersNumericTextAndNull()
        {
            Assert.Equal(ComplatintLevel.B, EnumHelper.GetEnumByValue<ComplatintLevel>(2m));
            Assert.Equal(ComplatintLevel.A_C, EnumHelper.GetEnumByValue<ComplatintLevel>(" 3 "));
            Assert.Equal(default(ComplatintLevel), EnumHelper.GetEnumByValue<ComplatintLevel>(DBNull.Value));
        }

        // The report export (083) pages on until the next page's BeginIndex reaches TotalRecords.
        [Fact]
        public void PageCriterionStartsAtPageIndexTimesPageSize()
        {
            var criterion = new PageCriterion<string> { PageIndex = 2, PageSize = 50, OrderType = OrderType.Desc };

            Assert.Equal(100, criterion.BeginIndex);
            Assert.Equal("DESC", criterion.OrderTypeString);
        }

        // Midero screens look names up by code under several cache kinds; saving an account adds it or replaces it.
        [Fact]
        public void CacheLookupsShareOneStoreAndModifyCacheAddsOrReplaces()
        {
            CacheEntity.SalesmanAccounts.Clear();
            try
            {
                var first = new Account { name = "张三" };
                CacheEntity.ModifyCache("0001", first, CacheType.Add);
                CacheEntity.ModifyCache("0001", new Account { name = "李四" }, CacheType.Add);
                Assert.Same(first, CacheEntity.GetName<Account>("0001", CacheType.工号));

                CacheEntity.ModifyCache("0001", new Account { name = "李四" }, CacheType.UPDATE);
                Assert.Equal("李四", CacheEntity.GetName<Account>("0001", CacheType.SalesmanAccount).name);
                Assert.Null(CacheEntity.GetName<Account>("0002", CacheType.SalesmanAccount));
            }
            finally
            {
                CacheEntity.SalesmanAccounts.Clear();
            }
        }

        // Handled exceptions go to today's file in PowerLogs, the folder the start-up task DeleteOldLogTask cleans.
        [Fact]
        public void HandledExceptionIsLoggedUnderPowerLogs()
        {
            string marker = Guid.NewGuid().ToString("N");

            new InvalidOperationException(marker).HandleException(PolicyEmnu.Presentation);

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PowerLogs", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains(marker, File.ReadAllText(file));
        }

        // Request tokens are the Base64 of the UTF-8 MD5, as the update service checks them (080 SecurityHelper).
        [Fact]
        public void Md5TokenIsBase64OfUtf8Md5()
        {
            Assert.Equal(C5.Framework.Client.Updater.SecurityHelper.EncryptMd5Utf8("2024-01-01运单"), SecurityHelper.EncryptMd5Utf8("2024-01-01运单"));
            Assert.Equal("运单", SecurityHelper.Base64Decrypt(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("运单"))));
        }

        private class Account
        {
            public string name { get; set; }
        }
    }
}
