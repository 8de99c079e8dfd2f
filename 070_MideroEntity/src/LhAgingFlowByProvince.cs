/*
 * Holds one row of per-province figures as plain auto-properties with no logic, validation or
 * constructor, so the code that fills an instance decides every value and any relation between
 * them. The figures come in parallel series: counts, sign counts, non-sign counts, average sign
 * days and sign rates, most of them suffixed 1 to 32. Unset members keep their language defaults,
 * which are zero for int and double and null for int? and string. Consumers must therefore treat a
 * null numbered count differently from a zero total, because the two kinds of field default
 * differently.
 */
namespace Midero.Entity
{
  /// <summary>
  /// Public setters and the implicit parameterless constructor let serializers and object mappers
  /// create instances and set each property; for mappers that bind by name, the order in which the
  /// properties are declared does not affect which value lands where.
  /// </summary>
  public class LhAgingFlowByProvince
  {
    /// <summary>
    /// The only text key in the row; nothing here checks it for null or empty, and a fresh instance
    /// leaves it null.
    /// </summary>
    public string province { get; set; }

    /// <summary>
    /// Unlike the numbered counts below it, this total is a non-nullable int, so an unfilled value
    /// reads as 0 rather than null; nothing ties it to the sum of count1 through count32.
    /// </summary>
    public int count { get; set; }

    /// <summary>
    /// Numbered counts are int? and start as null, so a caller can tell an index that was never
    /// filled from one filled with 0; summing them needs GetValueOrDefault or a null check, since
    /// adding a null int? to an int yields null.
    /// </summary>
    public int? count1 { get; set; }

    public int? count2 { get; set; }

    public int? count3 { get; set; }

    public int? count4 { get; set; }

    public int? count5 { get; set; }

    public int? count6 { get; set; }

    public int? count7 { get; set; }

    public int? count8 { get; set; }

    public int? count9 { get; set; }

    public int? count10 { get; set; }

    public int? count11 { get; set; }

    public int? count12 { get; set; }

    public int? count13 { get; set; }

    public int? count14 { get; set; }

    public int? count15 { get; set; }

    public int? count16 { get; set; }

    public int? count17 { get; set; }

    public int? count18 { get; set; }

    public int? count19 { get; set; }

    public int? count20 { get; set; }

    public int? count21 { get; set; }

    public int? count22 { get; set; }

    public int? count23 { get; set; }

    public int? count24 { get; set; }

    public int? count25 { get; set; }

    public int? count26 { get; set; }

    public int? count27 { get; set; }

    public int? count29 { get; set; }

    public int? count28 { get; set; }

    public int? count30 { get; set; }

    public int? count31 { get; set; }

    public int? count32 { get; set; }

    /// <summary>
    /// Follows the same shape as count, with a non-nullable total and then int? values suffixed 1
    /// to 32; the class does not enforce signCount plus noSignCount equalling count, for either the
    /// totals or any suffix.
    /// </summary>
    public int signCount { get; set; }

    public int? signCount1 { get; set; }

    public int? signCount2 { get; set; }

    public int? signCount3 { get; set; }

    public int? signCount4 { get; set; }

    public int? signCount5 { get; set; }

    public int? signCount6 { get; set; }

    public int? signCount7 { get; set; }

    public int? signCount8 { get; set; }

    public int? signCount9 { get; set; }

    public int? signCount10 { get; set; }

    public int? signCount11 { get; set; }

    public int? signCount12 { get; set; }

    public int? signCount13 { get; set; }

    public int? signCount14 { get; set; }

    public int? signCount15 { get; set; }

    public int? signCount16 { get; set; }

    public int? signCount17 { get; set; }

    public int? signCount18 { get; set; }

    public int? signCount19 { get; set; }

    public int? signCount20 { get; set; }

    public int? signCount21 { get; set; }

    public int? signCount22 { get; set; }

    public int? signCount23 { get; set; }

    public int? signCount24 { get; set; }

    public int? signCount25 { get; set; }

    public int? signCount26 { get; set; }

    public int? signCount27 { get; set; }

    public int? signCount28 { get; set; }

    public int? signCount29 { get; set; }

    public int? signCount30 { get; set; }

    public int? signCount31 { get; set; }

    public int? signCount32 { get; set; }

    /// <summary>
    /// Non-nullable like the other two totals, so an unfilled instance reports 0 here.
    /// </summary>
    public int noSignCount { get; set; }

    public int? noSignCount1 { get; set; }

    public int? noSignCount2 { get; set; }

    public int? noSignCount3 { get; set; }

    public int? noSignCount4 { get; set; }

    public int? noSignCount5 { get; set; }

    public int? noSignCount6 { get; set; }

    public int? noSignCount7 { get; set; }

    public int? noSignCount8 { get; set; }

    public int? noSignCount9 { get; set; }

    public int? noSignCount10 { get; set; }

    public int? noSignCount11 { get; set; }

    public int? noSignCount12 { get; set; }

    public int? noSignCount13 { get; set; }

    public int? noSignCount14 { get; set; }

    public int? noSignCount15 { get; set; }

    public int? noSignCount16 { get; set; }

    public int? noSignCount17 { get; set; }

    public int? noSignCount18 { get; set; }

    public int? noSignCount19 { get; set; }

    public int? noSignCount20 { get; set; }

    public int? noSignCount21 { get; set; }

    public int? noSignCount22 { get; set; }

    public int? noSignCount23 { get; set; }

    public int? noSignCount24 { get; set; }

    public int? noSignCount25 { get; set; }

    public int? noSignCount26 { get; set; }

    public int? noSignCount27 { get; set; }

    public int? noSignCount28 { get; set; }

    public int? noSignCount29 { get; set; }

    public int? noSignCount30 { get; set; }

    public int? noSignCount31 { get; set; }

    public int? noSignCount32 { get; set; }

    /// <summary>
    /// Averages have no unsuffixed total and are non-nullable double, so an index with no data
    /// reads 0.0, which looks the same as a real average of zero; if a filler computes one as a
    /// floating-point division by a zero count, NaN is stored here rather than an exception being
    /// thrown.
    /// </summary>
    public double avgSignDays1 { get; set; }

    public double avgSignDays2 { get; set; }

    public double avgSignDays3 { get; set; }

    public double avgSignDays4 { get; set; }

    public double avgSignDays5 { get; set; }

    public double avgSignDays6 { get; set; }

    public double avgSignDays7 { get; set; }

    public double avgSignDays8 { get; set; }

    public double avgSignDays9 { get; set; }

    public double avgSignDays10 { get; set; }

    public double avgSignDays11 { get; set; }

    public double avgSignDays12 { get; set; }

    public double avgSignDays13 { get; set; }

    public double avgSignDays14 { get; set; }

    public double avgSignDays15 { get; set; }

    public double avgSignDays16 { get; set; }

    public double avgSignDays17 { get; set; }

    public double avgSignDays18 { get; set; }

    public double avgSignDays19 { get; set; }

    public double avgSignDays20 { get; set; }

    public double avgSignDays21 { get; set; }

    public double avgSignDays22 { get; set; }

    public double avgSignDays23 { get; set; }

    public double avgSignDays24 { get; set; }

    public double avgSignDays25 { get; set; }

    public double avgSignDays26 { get; set; }

    public double avgSignDays27 { get; set; }

    public double avgSignDays28 { get; set; }

    public double avgSignDays29 { get; set; }

    public double avgSignDays30 { get; set; }

    public double avgSignDays31 { get; set; }

    public double avgSignDays32 { get; set; }

    /// <summary>
    /// Rates are strings, not numbers, so their format, including any percent sign or decimal
    /// places, is fixed wherever they are assigned; sorting or comparing them compares text, for
    /// example "9%" orders after "10%" in an ordinal comparison.
    /// </summary>
    public string signRate { get; set; }

    public string signRate1 { get; set; }

    public string signRate2 { get; set; }

    public string signRate3 { get; set; }

    public string signRate4 { get; set; }

    public string signRate5 { get; set; }

    public string signRate6 { get; set; }

    public string signRate7 { get; set; }

    public string signRate8 { get; set; }

    public string signRate9 { get; set; }

    public string signRate10 { get; set; }

    public string signRate11 { get; set; }

    public string signRate12 { get; set; }

    public string signRate13 { get; set; }

    public string signRate14 { get; set; }

    public string signRate15 { get; set; }

    public string signRate16 { get; set; }

    public string signRate17 { get; set; }

    public string signRate18 { get; set; }

    public string signRate19 { get; set; }

    public string signRate20 { get; set; }

    public string signRate21 { get; set; }

    public string signRate22 { get; set; }

    public string signRate23 { get; set; }

    public string signRate24 { get; set; }

    public string signRate25 { get; set; }

    public string signRate26 { get; set; }

    public string signRate27 { get; set; }

    public string signRate28 { get; set; }

    public string signRate29 { get; set; }

    public string signRate30 { get; set; }

    public string signRate31 { get; set; }

    public string signRate32 { get; set; }

    /// <summary>
    /// Non-sign rates start at suffix 1 and have no unsuffixed counterpart, unlike signRate; they
    /// default to null like the other strings.
    /// </summary>
    public string nosignRate1 { get; set; }

    public string nosignRate2 { get; set; }

    public string nosignRate3 { get; set; }

    public string nosignRate4 { get; set; }

    public string nosignRate5 { get; set; }

    public string nosignRate6 { get; set; }

    public string nosignRate7 { get; set; }

    public string nosignRate8 { get; set; }

    public string nosignRate9 { get; set; }

    public string nosignRate10 { get; set; }

    public string nosignRate11 { get; set; }

    public string nosignRate12 { get; set; }

    public string nosignRate13 { get; set; }

    public string nosignRate14 { get; set; }

    public string nosignRate15 { get; set; }

    public string nosignRate16 { get; set; }

    public string nosignRate17 { get; set; }

    public string nosignRate18 { get; set; }

    public string nosignRate19 { get; set; }

    public string nosignRate20 { get; set; }

    public string nosignRate21 { get; set; }

    public string nosignRate22 { get; set; }

    public string nosignRate23 { get; set; }

    public string nosignRate24 { get; set; }

    public string nosignRate25 { get; set; }

    public string nosignRate26 { get; set; }

    public string nosignRate27 { get; set; }

    public string nosignRate28 { get; set; }

    public string nosignRate29 { get; set; }

    public string nosignRate30 { get; set; }

    public string nosignRate31 { get; set; }

    /// <summary>
    /// Last of the 32 numbered non-sign rates; adding an index means adding a member to each
    /// numbered series by hand, since nothing here loops over or generates them.
    /// </summary>
    public string nosignRate32 { get; set; }
  }
}
