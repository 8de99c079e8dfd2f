/*
 * Converts dates for Json.NET. On writing, it sets a seven-digit fractional-second format and
 * passes the value to the ISO converter. On reading, it takes a JSON object whose
 * "LocalDateTimeHuge" member holds milliseconds since 1 January 1970 and returns that moment in
 * local time.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 扩展类型（接受反序列化 只接受1970年1月1日 00：00：00 到现在的毫秒数）
    /// </summary>
    public class ConvertJsonDate : IsoDateTimeConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff";
            base.WriteJson(writer, value, serializer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            int depth = reader.Depth;

            DateTime? utcDate = new DateTime(1970, 1, 1);

            if (JsonToken.Null == reader.TokenType)
            {
                return null;
            }

            // Consumes tokens until the reader climbs back to the starting depth, so the whole
            // object is read. The token after a matching name is taken as the millisecond count.
            // With no match, the epoch itself is returned.
            while (reader.Read() && reader.Depth > depth)
            {
                if (reader.Value != null && "LocalDateTimeHuge".ToString() == reader.Value.ToString())
                {
                    reader.Read();
                    utcDate = utcDate.Value.AddMilliseconds(Convert.ToInt64(reader.Value));
                }
            }

            // The epoch has unspecified kind, which ToLocalTime treats as UTC. For example,
            // 86400000 gives 1970-01-02 00:00 UTC shifted to the local zone.
            return utcDate.Value.ToLocalTime();
        }
    }
}
