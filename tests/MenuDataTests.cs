/*
 * Checks the menu data file against the build: every menu whose assembly DLL is in the base
 * directory must resolve through FrmMainBase.ResolveView to a screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sign-in stand-in's menu data: every menu of an assembly in the build opens a screen.
    /// </summary>
    public class MenuDataTests
    {
        [Fact]
        public void EveryBuiltMenuResolvesToItsScreen()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // An addition without the .dll suffix gets it appended before the file check, and a
            // menu with no addition attribute makes EndsWith throw; menus of assemblies not in the
            // build are dropped rather than failed.
            var menus = XDocument.Load(Path.Combine(folder, "Backend.Menus.xml")).Descendants("menu")
                .Select(m => new { Url = (string)m.Attribute("url"), Addition = (string)m.Attribute("addition") })
                .Where(m => File.Exists(Path.Combine(folder, m.Addition.EndsWith(".dll") ? m.Addition : m.Addition + ".dll")))
                .ToList();

            Assert.Contains(menus, m => m.Addition.StartsWith("C5.Mdm.Client.Service"));
            // On failure the message lists each unresolved menu as its assembly and url.
            Assert.Empty(menus.Where(m => FrmMainBase.ResolveView(m.Url, m.Addition) == null).Select(m => m.Addition + " " + m.Url));
        }
    }
}
