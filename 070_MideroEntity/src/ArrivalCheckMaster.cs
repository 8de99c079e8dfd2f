/*
 * Holds arrival check counts and turns them into percentage strings for display. The stored
 * counters are plain get/set properties over debugger-hidden fields. Each rate property reads them
 * on demand, divides a part by a base count and formats the quotient with the "P" specifier under
 * the current culture. There are three bases: total for signRate and unSignRate, totalCheck for
 * signCheckRate and the 20/22/24 ticket rates, and totalCheckOne for the 14/15 ticket rates. Each
 * rate returns a formatted zero when its base is zero, so all counts should be set before any rate
 * is read.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
  public class ArrivalCheckMaster
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _total;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _sign;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _storage;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _storageTotal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _back;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalCheck;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _signCheck;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _totalCheckOne;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _tickets14;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _tickets15;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _tickets20;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _tickets22;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _tickets24;

    /// <summary>
    /// total is the base for signRate, unSign and unSignRate, so changing it shifts all three.
    /// </summary>
    public int total
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._total;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._total = value;
    }

    public int sign
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._sign;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._sign = value;
    }

    public int storage
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._storage;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._storage = value;
    }

    public int storageTotal
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._storageTotal;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._storageTotal = value;
    }

    public int back
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._back;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._back = value;
    }

    public string signRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the zero percentage when total is zero or when back equals total. Otherwise it
        // divides sign plus storage by total times 1.0, the Decimal constructor with scale 1. back
        // therefore affects only the guard, not the value. Example: sign 30, storage 10, total 80
        // and back 5 give 0.5, shown as 50.00% or similar depending on culture.
        return this.total == 0 || this.total - this.back == 0 ? 0.ToString("P") : ((Decimal) (this.sign + this.storage) / ((Decimal) this.total * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    /// <summary>
    /// Computed on each read as total minus sign minus storage. Nothing clamps the result, so it
    /// goes negative when sign plus storage exceeds total. Example: 80 − 30 − 10 = 40.
    /// </summary>
    public int unSign
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this.total - this.sign - this.storage;
    }

    public string unSignRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Divides unSign by total. With total 80 and unSign 40, the quotient 0.5 formats as 50
        // percent. The "P" specifier multiplies by 100 and uses the culture's default of two
        // decimals, so no explicit rounding is done here.
        return this.total == 0 ? 0.ToString("P") : ((Decimal) this.unSign / ((Decimal) this.total * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    public int totalCheck
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalCheck;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalCheck = value;
    }

    public int signCheck
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._signCheck;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._signCheck = value;
    }

    public string signCheckRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Divides signCheck by totalCheck and guards only against totalCheck being zero. For
        // example, 45 of 60 gives 0.75, which formats as 75.00 percent under a culture such as
        // en-US.
        return this.totalCheck == 0 ? 0.ToString("P") : ((Decimal) this.signCheck / ((Decimal) this.totalCheck * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    public int totalCheckOne
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._totalCheckOne;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._totalCheckOne = value;
    }

    public int tickets14
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._tickets14;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._tickets14 = value;
    }

    public int tickets15
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._tickets15;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._tickets15 = value;
    }

    public int tickets20
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._tickets20;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._tickets20 = value;
    }

    public int tickets22
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._tickets22;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._tickets22 = value;
    }

    public int tickets24
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._tickets24;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._tickets24 = value;
    }

    /// <summary>
    /// tickets14 and tickets15 are measured against totalCheckOne, while the ticket 20, 22 and 24
    /// rates below use totalCheck. Changing either base affects only its own group.
    /// </summary>
    public string tickets14QtyRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Example: tickets14 = 12 with totalCheckOne = 48 gives 0.25, shown as 25.00 percent. A
        // zero base returns the formatted zero.
        return this.totalCheckOne == 0 ? 0.ToString("P") : ((Decimal) this.tickets14 / ((Decimal) this.totalCheckOne * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    public string tickets15QtyRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.totalCheckOne == 0 ? 0.ToString("P") : ((Decimal) this.tickets15 / ((Decimal) this.totalCheckOne * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    public string tickets20QtyRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Follows the same pattern as the first ticket group but uses totalCheck as the base. For
        // example, tickets20 = 9 over totalCheck = 60 gives 0.15, which is 15.00 percent.
        return this.totalCheck == 0 ? 0.ToString("P") : ((Decimal) this.tickets20 / ((Decimal) this.totalCheck * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    public string tickets22QtyRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.totalCheck == 0 ? 0.ToString("P") : ((Decimal) this.tickets22 / ((Decimal) this.totalCheck * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }

    /// <summary>
    /// The last of the totalCheck-based rates. Like the others it returns formatted text, so a
    /// caller that needs the numeric ratio must recompute it from tickets24 and totalCheck.
    /// </summary>
    public string tickets24QtyRate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.totalCheck == 0 ? 0.ToString("P") : ((Decimal) this.tickets24 / ((Decimal) this.totalCheck * new Decimal(10, 0, 0, false, (byte) 1))).ToString("P");
      }
    }
  }
}
