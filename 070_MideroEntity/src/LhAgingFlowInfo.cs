/*
 * Holds one row of aging-flow statistics for an organization code and province on a count date. It
 * carries total, signed and unsigned counts, sign rates, an average sign time in days, and success
 * counts and rates for days one to five. Every property except createShortDate is a plain get/set
 * over a private field, so the class stores whatever the caller assigns and checks nothing. For
 * example, it never checks that signCount plus noSignCount equals count. createShortDate is the
 * only derived value: it is read-only and is computed from createDate each time it is read.
 */
using System;

namespace Midero.Entity;
public class LhAgingFlowInfo
{
    /// <summary>
    /// Every backing field is hidden from the debugger, so inspecting an instance lists each value
    /// once, through its property, rather than twice.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _signCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _createOrgCode;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _count;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _noSignCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _signRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _nosignRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _province;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _countDate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _createDate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private double _avgSignDays;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _oneDaySuccessCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _twoDaySuccessCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _threeDaySuccessCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _fourDaySuccessCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _fiveDaySuccessCount;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _oneDaySuccessRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _twoDaySuccessRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _threeDaySuccessRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _fourDaySuccessRate;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _fiveDaySuccessRate;

    public int signCount
    {
        get => _signCount;
        set => _signCount = value;
    }
    public string createOrgCode
    {
        get => _createOrgCode;
        set => _createOrgCode = value;
    }
    public int count
    {
        get => _count;
        set => _count = value;
    }
    public int noSignCount
    {
        get => _noSignCount;
        set => _noSignCount = value;
    }
    public string signRate
    {
        get => _signRate;
        set => _signRate = value;
    }
    public string nosignRate
    {
        get => _nosignRate;
        set => _nosignRate = value;
    }
    public string province
    {
        get => _province;
        set => _province = value;
    }
    public System.DateTime countDate
    {
        get => _countDate;
        set => _countDate = value;
    }
    public System.DateTime createDate
    {
        get => _createDate;
        set => _createDate = value;
    }
    /// <summary>
    /// Has no setter and keeps no state: each read formats the current createDate with the format
    /// string returned by the ol99ukmDA call for 1082, so changing createDate changes the result.
    /// An unset createDate yields DateTime.MinValue in that format.
    /// </summary>
    public string createShortDate
    {
        get
        {
            return createDate.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1082));
        }
    }
    /// <summary>
    /// A plain double that defaults to 0 and is stored without rounding.
    /// </summary>
    public double avgSignDays
    {
        get => _avgSignDays;
        set => _avgSignDays = value;
    }
    public System.Nullable<int> oneDaySuccessCount
    {
        get => _oneDaySuccessCount;
        set => _oneDaySuccessCount = value;
    }
    public System.Nullable<int> twoDaySuccessCount
    {
        get => _twoDaySuccessCount;
        set => _twoDaySuccessCount = value;
    }
    public System.Nullable<int> threeDaySuccessCount
    {
        get => _threeDaySuccessCount;
        set => _threeDaySuccessCount = value;
    }
    public System.Nullable<int> fourDaySuccessCount
    {
        get => _fourDaySuccessCount;
        set => _fourDaySuccessCount = value;
    }
    public System.Nullable<int> fiveDaySuccessCount
    {
        get => _fiveDaySuccessCount;
        set => _fiveDaySuccessCount = value;
    }
    /// <summary>
    /// Like the sign rates, these strings are set apart from the matching day counts and are not
    /// checked against them.
    /// </summary>
    public string oneDaySuccessRate
    {
        get => _oneDaySuccessRate;
        set => _oneDaySuccessRate = value;
    }
    public string twoDaySuccessRate
    {
        get => _twoDaySuccessRate;
        set => _twoDaySuccessRate = value;
    }
    public string threeDaySuccessRate
    {
        get => _threeDaySuccessRate;
        set => _threeDaySuccessRate = value;
    }
    public string fourDaySuccessRate
    {
        get => _fourDaySuccessRate;
        set => _fourDaySuccessRate = value;
    }
    public string fiveDaySuccessRate
    {
        get => _fiveDaySuccessRate;
        set => _fiveDaySuccessRate = value;
    }
}
