/*
 * Turns an enum name or number, taken from any object's text, into an enum value, and maps one
 * enum onto another through their shared integer value.
 */
using System;

namespace Ixvivia.Plugin
{
    public static class EnumParser
	{
        public static TReturnEnum Parse<TReturnEnum>(object enumString)
		{
			return (TReturnEnum)Enum.Parse(typeof(TReturnEnum), enumString.ToString());
		}
		
        public static TReturnEnum ParseAndConvert<TReturnEnum, TParseEnum>(object enumString)
		{
			TParseEnum sourceEnumValue = Parse<TParseEnum>(enumString);
			
			// Unboxing the boxed int into TReturnEnum needs that enum's underlying type to be int.
			return (TReturnEnum)(object)Convert.ToInt32(sourceEnumValue);
		}
		
		
		/// <summary>
		/// 尝试将其他类型转换成enum类型的字符串
		/// </summary>
        public static string TryParseAndConvert<TReturnEnum, TParseEnum>(object enumString)
        {
            if (enumString.ToString().Trim() == "")
            {
                return enumString.ToString();
            }

            TParseEnum parseEnumValue;

            // Blank or undefined input comes back as its own text instead of throwing.
            if (Enum.IsDefined(typeof(TParseEnum), enumString))
            {
                parseEnumValue = Parse<TParseEnum>(enumString);
            }
            else
            {
                return enumString.ToString();
            }

            object parseValue = Convert.ToInt32(parseEnumValue);

			//转换成的enum定义了对应的值
            if (Enum.IsDefined(typeof(TReturnEnum), parseValue))
            {
                return ((TReturnEnum)parseValue).ToString();
            }
			else //转换成的enum没有定义对应的值
            {
                // E.g. a parsed value of 3 that TReturnEnum does not define returns the parse
                // enum's own name.
                return parseEnumValue.ToString();
            }
        }
	}
}
