/*
 * Serializable summary returned by CreateTask, UpdateTask and RenameTask, carrying an id, creation
 * and update times, and a lock owner Guid.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class TaskInfo
    {
        public int Id;
        public DateTime CreatedAt;
        public Guid LockOwner;
        public DateTime UpdatedAt;

        public static TaskInfo Create(int id, DateTime createdAt, Guid lockOwner, DateTime updatedAt)
        {
            return new TaskInfo { Id = id, CreatedAt = createdAt, LockOwner = lockOwner, UpdatedAt = updatedAt };
        }
    }
}
