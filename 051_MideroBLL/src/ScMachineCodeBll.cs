/*
 * Turns stored machine-code records into display records that carry readable names. Each input
 * record has its stored fields copied. Station, province and city names come from the station and
 * district caches. User names come from matching user codes against the supplied user list. A
 * record whose conversion throws is skipped silently, so the result can be shorter than the input,
 * and a null input list gives null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Dal;
using Midero.Entity;
using Midero.Common;
using Midero.Cache;
using StationManager.Security.Model;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 用于加密的机器码业务类
    /// </summary>
    public class ScMachineCodeBll
    {
        /// <summary>
        /// 机器码匹配相关"名称"
        /// </summary>
        public List<ScMachineCodeInfo> GetScMachineCodeMatchingName(List<ScMachineCode> info, List<ScUsers> scUser)
        {
            // Only a null list returns null; an empty list falls through and returns an empty
            // list.
            if (info == null)
            {
                return null;
            }
            List<ScMachineCodeInfo> newInfo = new List<ScMachineCodeInfo>();
            foreach (var infos in info)
            {
                // The try covers one record, so an exception drops only that record and the loop
                // goes on with the next. One example is a null scUser when a user code is set,
                // because LINQ Where throws on a null source.
                try
                {
                    ScMachineCodeInfo newInfos = new ScMachineCodeInfo();
                    newInfos.Id = infos.Id;
                    newInfos.Create_ip_in = infos.Create_ip_in;
                    newInfos.Create_ip_out = infos.Create_ip_out;
                    newInfos.Create_mac = infos.Create_mac;
                    newInfos.Create_pc = infos.Create_pc;
                    newInfos.Create_time = infos.Create_time;
                    newInfos.Mac_url = infos.Mac_url;
                    newInfos.Modify_ip_in = infos.Modify_ip_in;
                    newInfos.Modify_ip_out = infos.Modify_ip_out;
                    newInfos.Modify_mac = infos.Modify_mac;
                    newInfos.Modify_time = infos.Modify_time;
                    newInfos.End_time = infos.End_time;
                    newInfos.Status = infos.Status;


                    //获取站点名称
                    if (!string.IsNullOrEmpty(infos.Station_code))
                    {
                        newInfos.Station_code = infos.Station_code;
                        // The same station code is looked up three times. If the cache returns
                        // null, the name, province and city all stay null, and both district
                        // lookups are skipped.
                        newInfos.StationName = CacheEntity.GetName<LhStationInfo>(infos.Station_code, CacheType.Station)?.name; //获取站点名称
                        var province = CacheEntity.GetName<LhStationInfo>(infos.Station_code, CacheType.Station)?.province; //获取省
                        if (!string.IsNullOrEmpty(province))
                        {
                            // Province holds a district code that is resolved to its name through
                            // the district cache. A code missing from the cache leaves
                            // ProvinceName null.
                            newInfos.ProvinceName = CacheEntity.GetName<TMdmDistrict>(province, CacheType.District)?.name;//获取省名称
                        }

                        var city = CacheEntity.GetName<LhStationInfo>(infos.Station_code, CacheType.Station)?.city; //获取市
                        if (!string.IsNullOrEmpty(city))
                        {
                            newInfos.CityName = CacheEntity.GetName<TMdmDistrict>(city, CacheType.District)?.name; //获取市名称    
                        }

                    }

                    //获取提交操作用户名称
                    if (!string.IsNullOrEmpty(infos.User_code))
                    {
                        newInfos.User_code = infos.User_code;
                        if (!string.IsNullOrEmpty(infos.User_code))
                        {
                            // If several users share the code, the first match in scUser wins. If
                            // none match, UserName stays null.
                            var user = scUser.Where(l => l.User_code == infos.User_code).ToList(); //用户名称  
                            if (user.Count > 0)
                            {
                                newInfos.UserName = user[0].User_name;
                            }
                        }
                    }


                    //获取生成操作用户名称
                    if (!string.IsNullOrEmpty(infos.Create_user))
                    {
                        newInfos.Create_user = infos.Create_user;
                        if (!string.IsNullOrEmpty(infos.Create_user))
                        {
                            // The creating user is matched by the same rule, against User_code in
                            // scUser.
                            var user = scUser.Where(l => l.User_code == infos.Create_user).ToList(); //用户名称  
                            if (user.Count > 0)
                            {
                                newInfos.CreateUserName = user[0].User_name;
                            }
                        }
                    }


                    //获取生成操作人网点名称
                    if (!string.IsNullOrEmpty(infos.Create_org))
                    {
                        newInfos.Create_org = infos.Create_org;
                        // The creating org code is resolved through the station cache, the same
                        // way as Station_code.
                        newInfos.CreateOrgName = CacheEntity.GetName<LhStationInfo>(infos.Create_org, CacheType.Station)?.name; //获取站点名称
                    }

                    //获取修改操作人网点名称
                    if (!string.IsNullOrEmpty(infos.Modify_org))
                    {
                        newInfos.Modify_org = infos.Modify_org;
                        newInfos.ModifyOrgNaame = CacheEntity.GetName<LhStationInfo>(infos.Modify_org, CacheType.Station)?.name; //获取站点名称
                    }

                    //获取修改操作用户名称
                    if (!string.IsNullOrEmpty(infos.Modify_user))
                    {
                        newInfos.Modify_user = infos.Modify_user;
                        if (!string.IsNullOrEmpty(newInfos.Modify_user))
                        {
                            // The modifying user is matched by the same first-match rule. No match
                            // leaves ModifyUserName null.
                            var user = scUser.Where(l => l.User_code == infos.Modify_user).ToList(); //用户名称  
                            if (user.Count > 0)
                            {
                                newInfos.ModifyUserName = user[0].User_name;
                            }
                        }
                    }

                    // A record is added only after every lookup has finished without throwing, so
                    // no partly filled record is returned.
                    newInfo.Add(newInfos);
                }
                catch (Exception)
                {
                }
            }
            // Output keeps the input order, minus any records that were skipped.
            return newInfo;
        }

    }
}
