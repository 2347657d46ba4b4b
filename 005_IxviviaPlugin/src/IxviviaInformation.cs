/*
 * Holds six descriptive strings (product name, edition type, edition number, language, computer
 * code and username) in a serializable record. The constructor is private, so outside code builds
 * instances only through Create, which copies each argument into the matching public field with no
 * checks, so null or empty values pass through unchanged.
 */
using System;
using System.Xml.Serialization;

namespace Ixvivia.Plugin
{
    [Serializable()]
    public class IxviviaInformation
    {
        public string ProductName;
        public string EditionType;
        public string EditionNumber;
        public string Language;
        public string ComputerCode;
        public string Username;
        /// <summary>
        /// 构造函数
        /// </summary>
        private IxviviaInformation()
        {
        }

        /// <summary>
        /// 根据参数返回BgetInformation对象
        /// </summary>
        public static IxviviaInformation Create(
            string productName,
            string editionType,
            string editionNumber,
            string language,
            string computerCode,
            string username)
        {
            // The fields stay public, so callers can still change these values after Create
            // returns.
            IxviviaInformation info = new IxviviaInformation();
            info.ProductName = productName;
            info.EditionType = editionType;
            info.EditionNumber = editionNumber;
            info.Language = language;
            info.ComputerCode = computerCode;
            info.Username = username;
            return info;
        }
    }
}
