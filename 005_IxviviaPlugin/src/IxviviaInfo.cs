using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Ixvivia 軟體的相關資訊。
    /// </summary>
    [Serializable]
    public class IxviviaInfo
    {
        /// <summary>
        /// Ixvivia 軟體名稱。
        /// </summary>
        public string ProductName { get; private set; }

        /// <summary>
        /// Ixvivia 版本類型。
        /// </summary>
        public string EditionType { get; private set; }

        /// <summary>
        /// Ixvivia 版本屬性。
        /// </summary>
        public string EditionNumber { get; private set; }

        /// <summary>
        /// Ixvivia 語系。
        /// </summary>
        public string Language { get; private set; }

        /// <summary>
        /// Ixvivia 機碼。
        /// </summary>
        public string ComputerCode { get; private set; }

        /// <summary>
        /// 目前的使用者名稱。
        /// </summary>
        public string Username { get; private set; }

        private IxviviaInfo()
        {
        }

        /// <summary>
        /// All six values are fixed after creation, and none is checked or trimmed. ComputerCode
        /// and Username come from the caller, not from the machine.
        /// </summary>
        public static IxviviaInfo Create(string productName, string editionType, string editionNumber, string language, string computerCode, string username)
        {
            return new IxviviaInfo() { ProductName = productName, EditionType = editionType, EditionNumber = editionNumber, Language = language, ComputerCode = computerCode, Username = username };
        }
    }
}
