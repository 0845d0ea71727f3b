/*
 * Checks that the progress percentage is truncated, not rounded, and that zero files gives zero
 * rather than a division error.
 */
using Xunit;
using Zentato.Downloader.Installer.Model.Common.Entities;

namespace Installer.Tests;

public class InstallationProgressInfoTests
{
    [Fact]
    public void SetPercentageTruncatesAndGivesZeroForNoFiles()
    {
        var progress = new InstallationProgressInfo(3, 2);
        progress.SetPercentage(2, 3);
        // 2 of 3 is 66.67 percent, which is kept as 66.
        Assert.Equal(66, progress.Percentage);
        progress.SetPercentage(0, 0);
        Assert.Equal(0, progress.Percentage);
    }
}
