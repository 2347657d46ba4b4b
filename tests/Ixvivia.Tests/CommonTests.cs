/*
 * Checks that contract objects and exceptions come back from binary serialization with their
 * values intact. RoundTrip is shared with the other test classes, which use it for their own
 * types.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Ixvivia.Common;
using Xunit;

namespace Ixvivia.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Serializes into a fresh memory stream, rewinds it and deserializes, so the result is a
        /// separate object graph. A type that cannot be serialized throws here.
        /// </summary>
        internal static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ContractsPassByValue()
        {
            var owner = Guid.NewGuid();
            // The TimeSpan and byte array are included because values like these must survive the
            // trip unchanged, not just strings.
            var info = AccountInfo.Create("ann", "k1", new DateTime(2020, 1, 2), "me", "d", true, TimeSpan.FromHours(2), false, "c");
            var data = RoundTrip(AccountData.Create(info, new byte[] { 1, 2, 3 }));
            Assert.Equal("ann", data.Info.Name);
            Assert.Equal(TimeSpan.FromHours(2), data.Info.Duration);
            // xUnit compares arrays element by element, so this checks the contents, not the
            // reference.
            Assert.Equal(new byte[] { 1, 2, 3 }, data.Data);

            // The extreme DateTime values test the edges of the range; the Guid must come back
            // equal to the one created above.
            var task = RoundTrip(TaskInfo.Create(7, DateTime.MinValue, owner, DateTime.MaxValue));
            Assert.Equal(owner, task.LockOwner);
            Assert.Equal(7, RoundTrip(ClientSession.Create(7, owner)).ClientId);
            Assert.Equal("pw", RoundTrip(ConnectionInfo.Create("s", "db", "u", "pw", "m", "c", "1.0")).Password);

            // Enum and DayOfWeek fields are checked after the trip because they are stored by
            // their underlying value.
            var schedule = RoundTrip(ScheduleSettings.Create(true, ScheduleMode.Interval, 1, 2, 30, true, 8, 18, DayOfWeek.Monday, DayOfWeek.Friday, 5, 3, false));
            Assert.Equal(ScheduleMode.Interval, schedule.Mode);
            Assert.Equal(DayOfWeek.Friday, schedule.PeriodLastDay);
            var options = RoundTrip(TaskOptions.Create(4, 30, 1, "http://localhost/", "utf-8", 3, false, true, true, false, true));
            Assert.Equal("utf-8", options.Encoding);
            Assert.True(options.IsScript);
        }

        [Fact]
        public void ExceptionsSurviveSerialization()
        {
            // The message must survive, and the concrete exception type must be restored, not just
            // the Exception base type.
            Assert.Equal("replaced", RoundTrip(new LoginReplacedException("replaced")).Message);
            Assert.IsType<PluginIsLatestException>(RoundTrip(new PluginIsLatestException()));
        }
    }
}
