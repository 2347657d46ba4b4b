using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 列舉解析器工具程式。
    /// </summary>
    public static class EnumParser
    {
        /// <summary>
        /// 將指定的字串轉換為特定的列舉資料型態。
        /// </summary>
        public static TReturnEnum Parse<TReturnEnum>(object enumString)
        {
            // Any object works through ToString, so an enum value of another type parses by name.
            // Unknown names throw ArgumentException, and matching is case-sensitive.
            return (TReturnEnum)Enum.Parse(typeof(TReturnEnum), enumString.ToString());
        }

        /// <summary>
        /// 將指定的字串轉換為特定的列舉資料型態後，再依其數值轉換為另一個列舉資料型態。
        /// </summary>
        public static TReturnEnum ParseAndConvert<TReturnEnum, TParseEnum>(object enumString)
        {
            // Maps by number: a TParseEnum member with value 2 becomes TReturnEnum value 2, even
            // if TReturnEnum has no such member. TReturnEnum must have int as its underlying type,
            // or the cast throws.
            return (TReturnEnum)(object)Convert.ToInt32(Parse<TParseEnum>(enumString));
        }

        /// <summary>
        /// 嘗試將指定的字串轉換為另一個列舉資料型態的字串，無法轉換時傳回原本的字串。
        /// </summary>
        public static string TryParseAndConvert<TReturnEnum, TParseEnum>(object enumString)
        {
            // Blank or whitespace-only input is returned untrimmed.
            if (enumString.ToString().Trim() == "")
                return enumString.ToString();
            else
            {
                TParseEnum tempParseEnum;

                // For a string, IsDefined checks names only, so numeric or padded strings return
                // the input unchanged.
                if (Enum.IsDefined(typeof(TParseEnum), enumString) == true)
                    tempParseEnum = Parse<TParseEnum>(enumString);
                else
                    return enumString.ToString();

                object tempInt = Convert.ToInt32(tempParseEnum);

                // If TReturnEnum has no member with that number, the TParseEnum name is returned.
                if (Enum.IsDefined(typeof(TReturnEnum), tempInt) == true)
                    return ((TReturnEnum)tempInt).ToString();
                else
                    return tempParseEnum.ToString();
            }
        }
    }
}
