/*
 * Holds one table row's texts, colors and fonts with two raw value strings, and exposes valueData
 * and valueData2 as formatted text worked out again on each read. remarkFont picks the number
 * style: when it matches one stored string the values are read as whole numbers, otherwise as
 * decimals. A non-empty cnameFont overrides valueData2 entirely.
 */
using System;
using Strings = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9;


namespace Midero.Entity
{
    public class LhTableDetails
    {
        public string id { get; set; }

        public string code { get; set; }

        public string aname { get; set; }

        public string bname { get; set; }

        public string cname { get; set; }

        public string remark { get; set; }

        public int reorder { get; set; }

        public string dataValue { get; set; }

        public string anameColor { get; set; }

        public string bnameColor { get; set; }

        public string cnameColor { get; set; }

        public string remarkColor { get; set; }

        public string anameFont { get; set; }

        public string bnameFont { get; set; }

        public string cnameFont { get; set; }

        public string remarkFont { get; set; }

        public int number { get; set; }

        public string valueData
        {
            get
            {
                // A matching remarkFont selects integer formatting; a null or empty remarkFont
                // falls through to the decimal branch.
                if (!string.IsNullOrEmpty(this.remarkFont) && this.remarkFont.Equals(Strings.ol99ukmDA(6)))
                {
                    if (string.IsNullOrEmpty(this.dataValue))
                    {
                        return string.Format(Strings.ol99ukmDA(18), 0);
                    }
                    int wholeNumber = 0;
                    // Empty or non-integer text yields 0 with the same pattern, so a dataValue of
                    // "3.5" shows as 0 here rather than throwing.
                    if (!Int32.TryParse(this.dataValue, out wholeNumber))
                    {
                        return string.Format(Strings.ol99ukmDA(18), 0);
                    }
                    return string.Format(Strings.ol99ukmDA(18), wholeNumber);
                }
                else
                {
                    if (string.IsNullOrEmpty(this.dataValue))
                    {
                        return string.Format(Strings.ol99ukmDA(32), 0);
                    }
                    decimal decimalNumber = default(decimal);
                    // Decimal.TryParse takes fractions and the culture's group separators, which
                    // the integer branch rejects; unparsable text again becomes 0.
                    if (!Decimal.TryParse(this.dataValue, out decimalNumber))
                    {
                        return string.Format(Strings.ol99ukmDA(32), 0);
                    }
                    return string.Format(Strings.ol99ukmDA(32), decimalNumber);
                }
            }
        }

        public string dataValue2 { get; set; }

        public string valueData2
        {
            get
            {
                // Any non-empty cnameFont wins over every other case and returns the fixed text
                // without reading dataValue2.
                if (!string.IsNullOrEmpty(this.cnameFont))
                {
                    return Strings.ol99ukmDA(48);
                }
                // In integer mode the second value is blanked instead of formatted.
                if (!string.IsNullOrEmpty(this.remarkFont) && this.remarkFont.Equals(Strings.ol99ukmDA(6)))
                {
                    return "";
                }
                if (string.IsNullOrEmpty(this.dataValue2))
                {
                    return string.Format(Strings.ol99ukmDA(32), 0);
                }
                decimal decimalNumber = default(decimal);
                if (!decimal.TryParse(this.dataValue2, out decimalNumber))
                {
                    return string.Format(Strings.ol99ukmDA(32), 0);
                }
                return string.Format(Strings.ol99ukmDA(32), decimalNumber);
            }
            // Assigned values are discarded, so reads always come from the getter's inputs.
            set
            {
            }
        }
    }
}
