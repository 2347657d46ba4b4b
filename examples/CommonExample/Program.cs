/*
 * Writes a task record and a task-options record into one memory stream, rewinds it, reads both
 * back in the same order, and prints fields from the copies.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Ixvivia.Common;

// Creates a few contracts and passes them by value: serialized, then read back as copies.
internal static class Program
{
    private static void Main()
    {
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        // Both objects go into the same stream one after the other, so the reads below must use
        // the same order and casts.
        formatter.Serialize(stream, TaskInfo.Create(1, DateTime.Now, Guid.NewGuid(), DateTime.Now));
        formatter.Serialize(stream, TaskOptions.Create(2, 30, 0, "http://localhost/", "utf-8", 3, false, true, true, false, false));
        // Without the rewind, Deserialize would start at the end of the stream and fail.
        stream.Position = 0;
        var task = (TaskInfo)formatter.Deserialize(stream);
        var options = (TaskOptions)formatter.Deserialize(stream);
        Console.WriteLine("Task {0} locked by {1}", task.Id, task.LockOwner);
        Console.WriteLine("Start URL {0}, {1} threads", options.StartUrl, options.ThreadCount);
    }
}
