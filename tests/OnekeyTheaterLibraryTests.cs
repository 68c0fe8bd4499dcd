/*
 * xUnit tests that call the library's static members directly and check both return values and the
 * levels read back afterwards. Each test sets its own starting values first. The exception is the
 * usage-mode test, which reads the current mode and checks only relative moves.
 */
using Xunit;
using static Evritra.OnekeyTheater.OnekeyTheaterLibrary;

namespace Evritra.OnekeyTheater.Tests
{
    // One class: the stand-in's state is shared, so these tests must not run in parallel.
    public class OnekeyTheaterLibraryTests
    {
        [Fact]
        public void DisplayPresets()
        {
            Assert.True(SetDisplayEffectMovie(true));
            Assert.True(SetDisplayEffectPhoto(false));
            Assert.True(SetDisplayEffectNormal(true));
        }

        [Fact]
        public void AcousticPresets()
        {
            Assert.True(SetAcousticEffectMovie(true));
            Assert.True(SetAcousticEffectMusic(false));
            Assert.True(SetAcousticEffectNormal(true));
        }

        [Fact]
        public void SwitchUsageModeMovesOnAndWrapsAfterThree()
        {
            // The mode is read first so the check holds wherever an earlier test left it. With
            // start 2, the three switches give 0, 1, 2, ending back at the start.
            int start = (int)GetCurrentUsageMode();
            for (int i = 1; i <= 3; i++)
            {
                Assert.True(SwitchUsageMode(false));
                Assert.Equal((MODE_TYPE)((start + i) % 3), GetCurrentUsageMode());
            }
        }

        [Fact]
        public void CheckLibraryReadyIsReady()
        {
            Assert.Equal(LibraryStatus.Ready, CheckLibraryReady(1000));
        }

        [Fact]
        public void Brightness()
        {
            Assert.True(SetBrightness(40));
            Assert.Equal(40, GetCurrentBrightness());
            Assert.True(IncreaseBrightness(5));
            // 40 + 5 - 15 = 30.
            Assert.True(DecreaseBrightness(15));
            Assert.Equal(30, GetCurrentBrightness());
            // With true, one trigger is expected to raise 30 to 40, a step of 10.
            Assert.True(ChangeDisplayBrightByOneTrigger(true));
            Assert.Equal(40, GetCurrentBrightness());
            // 101 is rejected, and a rejected set must leave the earlier 40 unchanged.
            Assert.False(SetBrightness(101));
            Assert.Equal(40, GetCurrentBrightness());
        }

        [Fact]
        public void Contrast()
        {
            Assert.True(SetContrast(60));
            Assert.Equal(60, GetCurrentContrast());
            Assert.True(IncreaseContrast(15));
            Assert.True(DecreaseContrast(5));
            // 60 + 15 - 5 = 70.
            Assert.Equal(70, GetCurrentContrast());
            // With false, one trigger lowers 70 by the same step of 10.
            Assert.True(ChangeDisplayContrastByOneTrigger(false));
            Assert.Equal(60, GetCurrentContrast());
        }

        [Fact]
        public void ResetColorEffectRestoresBoth()
        {
            SetBrightness(10);
            SetContrast(90);
            Assert.True(ResetColorEffect());
            // Reset brings both levels to 50, whatever the 10 and 90 set before it.
            Assert.Equal(50, GetCurrentBrightness());
            Assert.Equal(50, GetCurrentContrast());
        }
    }
}
