/*
 * Serializable holder that pairs an AccountInfo record with a raw byte payload; Create assigns
 * both without checking either for null.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class AccountData
    {
        public AccountInfo Info { get; set; }
        public byte[] Data { get; set; }

        public static AccountData Create(AccountInfo info,
            byte[] data)
        {
            return new AccountData { Info = info, Data = data };
        }
    }
}
