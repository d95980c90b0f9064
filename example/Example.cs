/*
 * Sets the offset from an optional millisecond argument, then prints the epoch values, the stored
 * offset, the offset-adjusted UtcNow and the total milliseconds.
 */
#:project ../src/RemoteTime.csproj
using QUARITOR.RemoteTime;

RemoteDateTime.SetOffsetMs(args.Length > 0 ? long.Parse(args[0]) : 0);
Console.WriteLine($"EpochDateTime: {EpochTimeUtil.EpochDateTime:o}");
Console.WriteLine($"EpochTimeSpanUtc: {EpochTimeUtil.EpochTimeSpanUtc}");
Console.WriteLine($"GetOffsetMs: {RemoteDateTime.GetOffsetMs()}");
Console.WriteLine($"UtcNow: {RemoteDateTime.UtcNow:o}");
Console.WriteLine($"UtcTotalMilliseconds: {RemoteDateTime.UtcTotalMilliseconds}");
