/*
 * Checks that the epoch helpers match the Unix epoch and the elapsed time, and that the static
 * offset shifts UtcNow but not UtcTotalMilliseconds.
 */
using System;
using QUARITOR.RemoteTime;
using Xunit;

public class RemoteTimeTests
{
    [Fact]
    public void EpochIsUnixEpochAndSpanIsElapsed()
    {
        Assert.Equal(DateTime.UnixEpoch, EpochTimeUtil.EpochDateTime);
        Assert.Equal(DateTimeKind.Utc, EpochTimeUtil.EpochDateTime.Kind);
        Assert.Equal(EpochTimeUtil.EpochDateTime, EpochTimeUtil.NewEpochDateTimeUtc);
        // Only the time between the two clock reads should remain here.
        var diff = EpochTimeUtil.EpochTimeSpanUtc - (DateTime.UtcNow - EpochTimeUtil.EpochDateTime);
        Assert.True(Math.Abs(diff.TotalSeconds) < 1);
    }

    [Fact]
    public void UtcNowAddsOffset()
    {
        RemoteDateTime.SetOffsetMs(1500);
        Assert.Equal(1500, RemoteDateTime.GetOffsetMs());
        var ahead = (RemoteDateTime.UtcNow - DateTime.UtcNow).TotalSeconds;
        Assert.InRange(ahead, 1, 2);
    }

    [Fact]
    public void UtcTotalMillisecondsIgnoresOffset()
    {
        // A one-hour offset would push the difference far outside ±1000 ms if it were applied.
        RemoteDateTime.SetOffsetMs(3600000);
        var diff = RemoteDateTime.UtcTotalMilliseconds - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        Assert.InRange(diff, -1000, 1000);
    }
}
