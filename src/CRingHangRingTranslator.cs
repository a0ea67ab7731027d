///****************************************************************************
///  This class translates the panel's ring and hang ring setting into its
///  corresponding code.
///****************************************************************************
using System;
using EDUIWorkflowInterfaces;
using PanelDefinition;

namespace BridaFen.Enterprise.Downloader.UI.Panels
{
    /// <summary>
    /// Converts a panel's stored ring-and-hangup detail into the integer the job expects. It uses
    /// the workflow's property aliases to find which panel detail holds that setting for each panel
    /// type.
    /// </summary>
    public class CRingHangRingTranslator
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor and only read afterwards, through the Workflow property.
        /// </summary>
        private IPanelAccountWorkflow m_Workflow;

        #endregion

        #region Constructor

        public CRingHangRingTranslator(IPanelAccountWorkflow workflow)
        {
            m_Workflow = workflow;
        }

        #endregion

        #region Properties

        private IPanelAccountWorkflow Workflow
        {
            get { return m_Workflow; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gets the ring hang ring value for KeyFob programming.
        ///  returns 0 for ring hang ring disabled
        ///         1 for ring only
        ///         2 for hang only
        ///         3 for ring and hang.
        /// </summary>
        public int GetRingHangRingValueForJob(IPanel panel)
        {
            int result = 0;
            string ringHangRingPropId;
            IObjectInstance ringHangRingSetting = null;

            // The alias lookup is keyed by both the alias and the panel type, so a type with no
            // such alias leaves the setting null and the method returns 0.
            if (Workflow.PropertyAliases[PROPERTY_ALIAS.RingAndHangup, panel.Type] != null)
            {
                ringHangRingPropId = this.Workflow.PropertyAliases[PROPERTY_ALIAS.RingAndHangup, panel.Type].PropID;
                // If PanelDetails yields null for this ID, the null check below leaves the result
                // at 0.
                ringHangRingSetting = panel.PanelDetails[ringHangRingPropId];
            }

            if (ringHangRingSetting != null)
            {
                // Each panel family stores the setting in a different form, so the panel type ID
                // picks how the value is read.
                switch (panel.Type.ID)
                {
                    case PanelConstants.PANELID_CONCORDEXPRESS:
                    case PanelConstants.PANELID_CONCORD3:
                    case PanelConstants.PANELID_EUROCONCORD:
                    case PanelConstants.PANELID_CONCORD4:
                    case PanelConstants.PANELID_CONCORD4EXPRESS:
                        // These panels store a plain flag, so the cast expects Value to hold a
                        // bool and the result can only be 0 or 1.
                        result = (bool)ringHangRingSetting.Value ? 1 : 0;
                        break;
                    case PanelConstants.PANELID_SIMON2:
                        // The cast expects Value to hold a byte, and any byte not listed here
                        // leaves the result at 0.
                        switch ((byte)ringHangRingSetting.Value)
                        {
                            case 0x01:
                            case 0x02:
                            case 0x03:
                                // Values 1 to 3 already match the returned codes and pass through
                                // unchanged; for example, a stored 0x02 returns 2.
                                result = (byte)ringHangRingSetting.Value;
                                break;
                            case 0x04:
                            case 0xFF:
                                result = 0;
                                break;
                        }
                        break;
                    case PanelConstants.PANELID_SIMON3:
                    case PanelConstants.PANELID_SIMON3V5:
                    case PanelConstants.PANELID_SIMONXT:
                    case PanelConstants.PANELID_SIMONXTI5:
                    case PanelConstants.PANELID_SIMONXTEMEA:
                        // These panels use codes offset by four: 0x05 to 0x07 become 1 to 3, so a
                        // stored 0x06 returns 2. Values 0x01 to 0x04, 0xFF and any unlisted byte
                        // leave the result at 0.
                        switch ((byte)ringHangRingSetting.Value)
                        {
                            case 0x01:
                            case 0x02:
                            case 0x03:
                            case 0x04:
                                // Do nothing
                                break;
                            case 0x05:
                                result = 1;
                                break;
                            case 0x06:
                                result = 2;
                                break;
                            case 0x07:
                                result = 3;
                                break;
                            case 0xFF:
                                result = 0;
                                break;
                        }
                        break;
                    // Allegro and NX8 take the same path as the default, so they and any ID not
                    // listed above, such as CAREGARD or the other NX panels, return 0.
                    case PanelConstants.PANELID_ALLEGRO:
                    case PanelConstants.PANELID_NX8:
                    default:
                        result = 0;
                        break;
                }
            }

            return result;
        }

        #endregion
    }
}
