/*
 * Tests the main-window mockup: each MockupLanguage must yield its two-letter culture name, and an
 * implicit download must signal FinalizeDownload and set a flag that reads true once, then false.
 */
using System;
using System.Threading;
using Xunit;

namespace JaldeMex.SoftwareUpdate.Tests
{
    public class MockupSesuMainWindowTests
    {
        [Theory]
        [InlineData(MockupLanguage.English, "en")]
        [InlineData(MockupLanguage.French, "fr")]
        [InlineData(MockupLanguage.German, "de")]
        [InlineData(MockupLanguage.Italian, "it")]
        [InlineData(MockupLanguage.Spanish, "es")]
        [InlineData(MockupLanguage.Portuguese, "pt")]
        [InlineData(MockupLanguage.Chinese, "zh")]
        public void GetPreferredGuiCultureFollowsCurrentLanguage(MockupLanguage language, string cultureName)
        {
            var window = new MockupSesuMainWindow { CurrentLanguage = language };
            Assert.Equal(cultureName, window.GetPreferredGuiCulture().Name);
        }

        [Fact]
        public void ImplicitDownloadSetsFlagAndFinalizes()
        {
            using (var window = new MockupSesuMainWindow())
            using (var finalized = new ManualResetEventSlim())
            {
                window.FinalizeDownload = finalized.Set;
                // The flag must start false, so the later true can only come from the download
                // call.
                Assert.False(window.GetAndResetDownloadWasStartedFlag());

                Assert.True(window.StartAllImplicitAllowedDownloads());
                // The timeout makes a callback that never fires fail the test instead of hanging
                // it.
                Assert.True(finalized.Wait(TimeSpan.FromSeconds(30)));

                Assert.True(window.GetAndResetDownloadWasStartedFlag());
                // A second read returns false, showing the getter clears the flag.
                Assert.False(window.GetAndResetDownloadWasStartedFlag());
            }
        }
    }
}
