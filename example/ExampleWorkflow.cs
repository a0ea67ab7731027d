using EDUIWorkflowInterfaces;
using PanelDefinition;

namespace BridaFen.Enterprise.Downloader.UI.Panels.Example
{
    /// <summary>
    /// The caller's workflow, as the example plays it: every panel type has the ring and hang-up
    /// alias, and it names one property ID.
    /// </summary>
    public class ExampleWorkflow : IPanelAccountWorkflow, IPropertyAliases, IPropertyAlias
    {
        #region Fields

        public const string RING_HANG_PROP_ID = "RingAndHangup";

        #endregion

        #region Properties

        public IPropertyAliases PropertyAliases
        {
            get { return this; }
        }

        public IPropertyAlias this[PROPERTY_ALIAS alias, IPanelType panelType]
        {
            get { return alias == PROPERTY_ALIAS.RingAndHangup ? this : null; }
        }

        public string PropID
        {
            get { return RING_HANG_PROP_ID; }
        }

        #endregion
    }
}
