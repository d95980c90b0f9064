using System;

namespace QUARITOR.RemoteTime
{
    public class EpochTimeUtil
    {
        public static readonly DateTime EpochDateTime = new DateTime(1970, 01, 01, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Gives a copy of EpochDateTime on each read.
        /// </summary>
        public static DateTime NewEpochDateTimeUtc => EpochDateTime;

        public static TimeSpan EpochTimeSpanUtc => DateTime.UtcNow - NewEpochDateTimeUtc;
    }


    public class RemoteDateTime
    {
        // Set the remote offset in milliseconds with SetOffsetMs(long milliseconds)
        private static long _offsetMilliseconds;

        /// <summary>
        /// The stored offset is added to elapsed epoch milliseconds, so a positive offset moves the
        /// result ahead of local time; e.g. offset 1500 gives local UTC plus 1.5 seconds.
        /// </summary>
        public static DateTime UtcNow
        {
            // Returns the current UTC date time with the offset in milliseconds applied
            get { return EpochTimeUtil.NewEpochDateTimeUtc.AddMilliseconds(EpochTimeUtil.EpochTimeSpanUtc.TotalMilliseconds + _offsetMilliseconds); }
        }

        /// <summary>
        /// The cast truncates fractional milliseconds toward zero.
        /// </summary>
        public static long UtcTotalMilliseconds
        {
            // Returns the current UTC time in milliseconds since the epoch (with no offset applied)
            get { return (long)EpochTimeUtil.EpochTimeSpanUtc.TotalMilliseconds; }
        }

        /// <summary>
        /// Stored without locking; a read may see the old or the new offset.
        /// </summary>
        public static void SetOffsetMs(long milliseconds)
        {
            _offsetMilliseconds = milliseconds;
        }

        public static long GetOffsetMs()
        {
            return _offsetMilliseconds;
        }
    }
}
