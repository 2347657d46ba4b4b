/*
 * Serializable record of one account's metadata, built in one call by Create, which copies each
 * argument into the property of the same name without validation.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class AccountInfo
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public DateTime CreatedAt { get; set; }
        public string Owner { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public TimeSpan Duration { get; set; }
        public bool IsLocked { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// The arguments are positional and several share a type, so swapping name and key, or
        /// isActive and isLocked, still compiles.
        /// </summary>
        public static AccountInfo Create(string name, string key, DateTime createdAt, string owner, string description, bool isActive,
            TimeSpan duration, bool isLocked, string comment)
        {
            return new AccountInfo { Name = name, Key = key, CreatedAt = createdAt, Owner = owner, Description = description, IsActive = isActive, Duration = duration, IsLocked = isLocked, Comment = comment };
        }
    }
}
