/*
 * Holds one serializable type record as auto-properties with no logic; strings start null and
 * versionNo starts at zero.
 */
using System;

namespace Midero.Entity
{
  [Serializable]
  public class TMdmEffectiveType
  {
    public string id { get; set; }
    public string parentId { get; set; }
    public string code { get; set; }
    public string name { get; set; }
    public string englishName { get; set; }
    public string description { get; set; }
    public string outName { get; set; }
    public string useRange { get; set; }
    public string status { get; set; }
    public long versionNo { get; set; }
  }
}
