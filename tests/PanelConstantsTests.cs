/*
 * Checks that PanelConstants.GetDefaultRevision returns known revisions as strings and returns an
 * empty string for an unknown ID.
 */
using Xunit;

namespace BridaFen.Enterprise.Downloader.UI.Panels.Tests
{
    /// <summary>
    /// Tests of the default revision lookup.
    /// </summary>
    public class PanelConstantsTests
    {
        #region Tests

        [Fact]
        public void GivesTheDefaultRevisionOfAPanelType()
        {
            Assert.Equal("1.1", PanelConstants.GetDefaultRevision(PanelConstants.PANELID_NX8));
            Assert.Equal("1.23", PanelConstants.GetDefaultRevision(PanelConstants.PANELID_NX10));
        }

        [Fact]
        public void UnknownIDGivesEmpty()
        {
            // Program prints this empty result as "unknown".
            Assert.Equal("", PanelConstants.GetDefaultRevision(3));
        }

        #endregion
    }
}
