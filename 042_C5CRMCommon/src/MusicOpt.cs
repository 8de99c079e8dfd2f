/*
 * Twelve music choices whose values run from 0 to 11, always one less than the number in the
 * display text. MusicOne is therefore 0 and MusicTwelve is 11.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum MusicOpt
    {
        /// <summary>
        /// To get the displayed number from a stored value, add one; for example 4 is MusicFive,
        /// shown as music 5.
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("音乐1")]
        MusicOne = 0,
        [NORRAREL.Framework.Utility.EnumDescription("音乐2")]
        MusicTwo = 1,
        [NORRAREL.Framework.Utility.EnumDescription("音乐3")]
        MusicThree = 2,
        [NORRAREL.Framework.Utility.EnumDescription("音乐4")]
        MusicFour = 3,
        [NORRAREL.Framework.Utility.EnumDescription("音乐5")]
        MusicFive = 4,
        [NORRAREL.Framework.Utility.EnumDescription("音乐6")]
        MusicSix = 5,
        [NORRAREL.Framework.Utility.EnumDescription("音乐7")]
        MusicSeven = 6,
        [NORRAREL.Framework.Utility.EnumDescription("音乐8")]
        MusicEight = 7,
        [NORRAREL.Framework.Utility.EnumDescription("音乐9")]
        MusicNine = 8,
        [NORRAREL.Framework.Utility.EnumDescription("音乐10")]
        MusicTen = 9,
        [NORRAREL.Framework.Utility.EnumDescription("音乐11")]
        MusicEleven = 10,
        [NORRAREL.Framework.Utility.EnumDescription("音乐12")]
        MusicTwelve = 11,
    }
}
