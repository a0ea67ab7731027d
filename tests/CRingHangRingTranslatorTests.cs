using EDUIWorkflowInterfaces;
using NSubstitute;
using PanelDefinition;
using Xunit;

namespace BridaFen.Enterprise.Downloader.UI.Panels.Tests
{
    /// <summary>
    /// Tests of the ring and hang-up translation, with the caller's workflow and panel substituted.
    /// </summary>
    public class CRingHangRingTranslatorTests
    {
        #region Fields

        /// <summary>
        /// It differs from the example's "RingAndHangup"; any string works as long as the alias and
        /// the detail lookup use the same one.
        /// </summary>
        private const string RING_HANG_PROP_ID = "RingHang";

        #endregion

        #region Helpers

        /// <summary>
        /// Translates a panel of the given type; a null setting leaves the panel without the
        /// detail, and hasAlias false leaves the type without an alias.
        /// </summary>
        private static int Translate(int panelID, object setting, bool hasAlias = true)
        {
            IPanelType panelType = Substitute.For<IPanelType>();
            panelType.ID.Returns(panelID);

            IPropertyAlias alias = Substitute.For<IPropertyAlias>();
            alias.PropID.Returns(RING_HANG_PROP_ID);
            IPanelAccountWorkflow workflow = Substitute.For<IPanelAccountWorkflow>();
            // The alias is set up only for RingAndHangup and this exact panelType instance, so the
            // translator must pass the panel's own Type to the lookup.
            workflow.PropertyAliases[PROPERTY_ALIAS.RingAndHangup, panelType].Returns(hasAlias ? alias : null);

            // Leaving detail null makes the panel's detail lookup return null, the same way the
            // example panel behaves when it has no setting.
            IObjectInstance detail = null;
            if (setting != null)
            {
                detail = Substitute.For<IObjectInstance>();
                detail.Value.Returns(setting);
            }
            IPanel panel = Substitute.For<IPanel>();
            panel.Type.Returns(panelType);
            panel.PanelDetails[RING_HANG_PROP_ID].Returns(detail);

            return new CRingHangRingTranslator(workflow).GetRingHangRingValueForJob(panel);
        }

        #endregion

        #region Tests

        [Fact]
        public void TranslatesAPanelsStoredSetting()
        {
            // Same mapping the Simon3 theory checks: 0x06 gives 2.
            Assert.Equal(2, Translate(PanelConstants.PANELID_SIMON3, (byte)0x06));
        }

        [Theory]
        [InlineData(PanelConstants.PANELID_CONCORDEXPRESS)]
        [InlineData(PanelConstants.PANELID_CONCORD3)]
        [InlineData(PanelConstants.PANELID_EUROCONCORD)]
        [InlineData(PanelConstants.PANELID_CONCORD4)]
        [InlineData(PanelConstants.PANELID_CONCORD4EXPRESS)]
        public void BoolFamilyGivesRingOrOff(int panelID)
        {
            // Bool-stored types map true to 1 and false to 0, with no byte values involved.
            Assert.Equal(1, Translate(panelID, true));
            Assert.Equal(0, Translate(panelID, false));
        }

        [Fact]
        public void Simon2PassesOneToThreeAndTurnsFourAndFFOff()
        {
            Assert.Equal(1, Translate(PanelConstants.PANELID_SIMON2, (byte)0x01));
            Assert.Equal(2, Translate(PanelConstants.PANELID_SIMON2, (byte)0x02));
            Assert.Equal(3, Translate(PanelConstants.PANELID_SIMON2, (byte)0x03));
            // Simon2 passes 1 to 3 through unchanged, but 4 and 0xFF both give 0.
            Assert.Equal(0, Translate(PanelConstants.PANELID_SIMON2, (byte)0x04));
            Assert.Equal(0, Translate(PanelConstants.PANELID_SIMON2, (byte)0xFF));
        }

        [Theory]
        [InlineData(PanelConstants.PANELID_SIMON3)]
        [InlineData(PanelConstants.PANELID_SIMON3V5)]
        [InlineData(PanelConstants.PANELID_SIMONXT)]
        [InlineData(PanelConstants.PANELID_SIMONXTI5)]
        [InlineData(PanelConstants.PANELID_SIMONXTEMEA)]
        public void Simon3FamilyShiftsFiveToSevenAndTurnsOneToFourOff(int panelID)
        {
            Assert.Equal(1, Translate(panelID, (byte)0x05));
            Assert.Equal(2, Translate(panelID, (byte)0x06));
            Assert.Equal(3, Translate(panelID, (byte)0x07));
            // Value stops at 5, so the byte never wraps; every value from 1 to 4 must give 0 for
            // this family.
            for (byte value = 0x01; value <= 0x04; value++)
            {
                Assert.Equal(0, Translate(panelID, value));
            }
        }

        [Theory]
        [InlineData(PanelConstants.PANELID_ALLEGRO)]
        [InlineData(PanelConstants.PANELID_NX8)]
        [InlineData(PanelConstants.PANELID_CAREGARD)]
        public void TypeWithoutACaseGivesOff(int panelID)
        {
            // 0x07 gives 3 for the Simon3 family, but here it must give 0, because these types
            // have no mapping.
            Assert.Equal(0, Translate(panelID, (byte)0x07));
        }

        [Fact]
        public void MissingAliasOrDetailGivesOff()
        {
            // Without an alias, 0x03 gives 0 rather than the 3 it would give in the Simon2 test; a
            // null setting, meaning no stored detail, also gives 0.
            Assert.Equal(0, Translate(PanelConstants.PANELID_SIMON2, (byte)0x03, hasAlias: false));
            Assert.Equal(0, Translate(PanelConstants.PANELID_SIMON2, null));
        }

        #endregion
    }
}
