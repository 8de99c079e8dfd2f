using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using StationManager.Security.Model;
using Xunit;

namespace Tests
{
    public class ContractModelTests
    {
        // ITiketSourceService is a WCF contract: its models travel through the DataContractSerializer.
        [Fact]
        public void TicketCustomerDetailsRoundTripThroughTheWcfSerializer()
        {
            var sent = new List<TicketCustomerDetailInfo>
            {
                new TicketCustomerDetailInfo { Id = "1", CustomerMobilePhone = "13800000000", Amount = 20.5, RewardWaybillNo = "YT100", Status = "0" }
            };
            var serializer = new DataContractSerializer(typeof(List<TicketCustomerDetailInfo>));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            stream.Position = 0;

            var got = (List<TicketCustomerDetailInfo>)serializer.ReadObject(stream);

            Assert.Single(got);
            Assert.Equal("13800000000", got[0].CustomerMobilePhone);
            Assert.Equal(20.5, got[0].Amount);
            Assert.Equal("YT100", got[0].RewardWaybillNo);
        }

        // The login log shows the station type's EnumDescription text for its stored code, and nothing for other codes.
        [Fact]
        public void LoginLogShowsTheStationTypeTextOfItsCode()
        {
            Assert.Equal("总公司", new TSysLoginLog { Type_Code = "HEAD" }.TypeName);
            Assert.Equal("分部", new TSysLoginLog { Type_Code = "SUB_DEPARTMENT" }.TypeName);
            Assert.Equal("", new TSysLoginLog { Type_Code = "head" }.TypeName);
        }

        // The master-data service sends dates as objects carrying LocalDateTimeHuge; the fields after the date still arrive.
        [Fact]
        public void DownloadedWaybillKeepsTheFieldsAfterItsDate()
        {
            var got = Newtonsoft.Json.JsonConvert.DeserializeObject<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ExpWaybillDownloadInfo>(
                "{\"WaybillNo\":\"YT100\",\"CreateTime\":{\"LocalDateTimeHuge\":86400000},\"Status\":\"1\",\"Weight\":2.5}");

            Assert.Equal("1", got.Status);
            Assert.Equal(2.5m, got.Weight);
        }
    }
}
