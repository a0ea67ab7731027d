using PanelDefinition;

namespace BridaFen.Enterprise.Downloader.UI.Panels.Example
{
    /// <summary>
    /// The caller's panel, as the example plays it: a panel type ID and, where one is given, the
    /// ring and hang-up setting stored under the workflow's property ID.
    /// </summary>
    public class ExamplePanel : IPanel, IPanelType, IPanelDetails, IObjectInstance
    {
        #region Fields

        private int m_ID;
        private object m_Value;

        #endregion

        #region Constructor

        public ExamplePanel(int id, object value)
        {
            m_ID = id;
            m_Value = value;
        }

        #endregion

        #region Properties

        public IPanelType Type
        {
            get { return this; }
        }

        public IPanelDetails PanelDetails
        {
            get { return this; }
        }

        public int ID
        {
            get { return m_ID; }
        }

        public IObjectInstance this[string propID]
        {
            get { return m_Value != null && propID == ExampleWorkflow.RING_HANG_PROP_ID ? this : null; }
        }

        public object Value
        {
            get { return m_Value; }
        }

        #endregion
    }
}
