// Stand-in for the security center's sign-in service (not the company's server): it signs in the users
// listed in Backend.Users.xml and returns the menu tree of Backend.Menus.xml, limited to the assemblies built beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using NORRAREL.SecurityCenter.Core;

namespace Backend
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AuthService : IAuthService
    {
        public const string WRONG_PASSWORD = "用户名或密码错误";

        private readonly Dictionary<string, AuthUserInfo> tickets = new Dictionary<string, AuthUserInfo>();

        private readonly string folder;

        public AuthService(string folder)
        {
            this.folder = folder;
        }

        public AuthResult Login(string loginName, string password, string stationCode, string appId)
        {
            XElement user = XDocument.Load(Path.Combine(folder, "Backend.Users.xml")).Root.Elements("user")
                .FirstOrDefault(u => (string)u.Attribute("loginName") == loginName);
            if (user == null || (string)user.Attribute("password") != password)
                return new AuthResult { Success = false, Message = WRONG_PASSWORD };

            AuthUserInfo info = new AuthUserInfo
            {
                UserId = (string)user.Attribute("userCode"),
                LoginName = loginName,
                UserCode = (string)user.Attribute("userCode"),
                UserName = (string)user.Attribute("userName"),
                Name = (string)user.Attribute("name"),
                EmpCode = (string)user.Attribute("empCode"),
                StationId = (string)user.Attribute("stationId"),
                StationCode = (string)user.Attribute("stationCode"),
                StationName = (string)user.Attribute("stationName"),
                StationType = (string)user.Attribute("stationType"),
                DepartmentCode = (string)user.Attribute("departmentCode"),
                DepartmentName = (string)user.Attribute("departmentName")
            };
            string ticket = Guid.NewGuid().ToString("N");
            lock (tickets)
            {
                tickets[ticket] = info;
            }
            return new AuthResult { Success = true, Ticket = ticket, UserInfo = info, ServerTime = DateTime.Now };
        }

        public AuthResult GetMenus(string ticket, string appId)
        {
            lock (tickets)
            {
                if (ticket == null || !tickets.ContainsKey(ticket))
                    return new AuthResult { Success = false, Message = "票据无效，请重新登录" };
            }
            XElement root = XDocument.Load(Path.Combine(folder, "Backend.Menus.xml")).Root;
            List<AuthMenuInfo> menus = new List<AuthMenuInfo>();
            int groupNo = 0;
            foreach (XElement group in root.Elements("group"))
            {
                string groupId = "G" + (++groupNo);
                List<AuthMenuInfo> items = group.Elements("menu")
                    .Where(m => IsBuilt((string)m.Attribute("addition")))
                    .Select((m, i) => new AuthMenuInfo
                    {
                        Id = (string)m.Attribute("id") ?? groupId + "-" + (i + 1),
                        ParentId = groupId,
                        Name = (string)m.Attribute("name"),
                        Url = (string)m.Attribute("url"),
                        Addition = (string)m.Attribute("addition"),
                        OpenModel = (string)m.Attribute("openModel"),
                        Leaf = true,
                        Sort = i + 1
                    }).ToList();
                if (items.Count == 0)
                    continue;
                menus.Add(new AuthMenuInfo { Id = groupId, Name = (string)group.Attribute("name"), Sort = groupNo });
                menus.AddRange(items);
            }
            List<AuthFunctionRight> rights = root.Elements("right").Select(r => new AuthFunctionRight
            {
                Url = (string)r.Attribute("url"),
                FunctionId = (string)r.Attribute("function"),
                Allowed = (bool?)r.Attribute("allowed") ?? true
            }).ToList();
            return new AuthResult { Success = true, Menus = menus, FunctionRights = rights };
        }

        /// <summary>
        /// The menu's assembly is in the build when its file stands beside the stand-in.
        /// </summary>
        private static bool IsBuilt(string addition)
        {
            if (string.IsNullOrEmpty(addition))
                return false;
            string file = addition.Split(',')[0].Trim();
            if (!file.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                file += ".dll";
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
        }
    }
}
