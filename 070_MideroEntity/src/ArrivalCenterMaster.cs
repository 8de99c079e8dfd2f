/*
 * Holds one row of arrival figures: a code and name, a start and end time, an effective date, a
 * type value, and several counters, including groups for 24, 48 and 72. Each stored value is a
 * plain get/set property over a private field. Two read-only properties compute from the counters
 * on every read. signEffective adds two of the stored counts, and signRate divides that sum by
 * total. Nothing is validated or cached, so callers must set total, totalSign and totalUnSign751
 * before reading the derived values.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
  public class ArrivalCenterMaster
  {
    /// <summary>
    /// DebuggerBrowsable with Never keeps this backing field out of debugger variable windows, so
    /// only the matching property shows there. Every field below carries the same attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _code;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _startTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _endTime;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _total;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalUnSign;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalSign;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _error24;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _error48;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _error72;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorBranch24;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorBranch48;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorBranch72;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorDlv24;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorDlv48;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _errorDlv72;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _type;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _effectiveDate;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _total751;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalUnSign751;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalSign751;

    public string code
    {
      // NoInlining stops the JIT from inlining this accessor, so each get and set stays a real
      // method call. Every accessor in both classes carries the same attribute.
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._code;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._code = value;
    }

    public string name
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._name;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._name = value;
    }

    /// <summary>
    /// startTime and endTime are stored independently, and nothing checks that the start comes
    /// before the end.
    /// </summary>
    public DateTime startTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._startTime;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._startTime = value;
    }

    public DateTime endTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._endTime;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._endTime = value;
    }

    public int total
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._total;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._total = value;
    }

    public int totalUnSign
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalUnSign;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalUnSign = value;
    }

    public int totalSign
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalSign;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalSign = value;
    }

    /// <summary>
    /// The 24/48/72 counters in the plain, Branch and Dlv groups are kept exactly as assigned. No
    /// sum or ordering among them is enforced, and none of them feeds the derived properties.
    /// </summary>
    public int error24
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._error24;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._error24 = value;
    }

    public int error48
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._error48;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._error48 = value;
    }

    public int error72
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._error72;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._error72 = value;
    }

    public int errorBranch24
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorBranch24;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorBranch24 = value;
    }

    public int errorBranch48
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorBranch48;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorBranch48 = value;
    }

    public int errorBranch72
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorBranch72;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorBranch72 = value;
    }

    public int errorDlv24
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorDlv24;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorDlv24 = value;
    }

    public int errorDlv48
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorDlv48;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorDlv48 = value;
    }

    public int errorDlv72
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._errorDlv72;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._errorDlv72 = value;
    }

    public int type
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._type;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._type = value;
    }

    public DateTime effectiveDate
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._effectiveDate;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._effectiveDate = value;
    }

    /// <summary>
    /// The three 751 counters are stored like the others. Of the three, only totalUnSign751 is read
    /// by signEffective.
    /// </summary>
    public int total751
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._total751;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._total751 = value;
    }

    public int totalUnSign751
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalUnSign751;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalUnSign751 = value;
    }

    public int totalSign751
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalSign751;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalSign751 = value;
    }

    /// <summary>
    /// Adds totalUnSign751 to totalSign; it uses neither totalSign751 nor totalUnSign. For example,
    /// totalUnSign751 = 5 and totalSign = 32 give 37. The sum is recomputed on each read.
    /// </summary>
    public int signEffective
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this.totalUnSign751 + this.totalSign;
    }

    /// <summary>
    /// Returns a decimal fraction rather than a formatted percentage string. It can exceed 1 when
    /// signEffective is larger than total.
    /// </summary>
    public Decimal signRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // new Decimal(10, 0, 0, false, 1) is 10 with one decimal place, which is 1.0, so the
        // divisor equals total. Math.Round to 4 places uses the default round-half-to-even rule.
        // For example, signEffective 37 and total 120 give 0.308333…, which rounds to 0.3083. A
        // zero total returns zero before the division runs, since dividing by zero would throw
        // DivideByZeroException.
        return this.total == 0 ? Decimal.Zero : Math.Round((Decimal) this.signEffective / ((Decimal) this.total * new Decimal(10, 0, 0, false, (byte) 1)), 4);
      }
    }
  }
}
