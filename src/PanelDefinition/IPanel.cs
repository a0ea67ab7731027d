namespace PanelDefinition
{
    /// <summary>
    /// A panel of an account, handed in by the caller; declares only what the ring and hang-up
    /// translator reads.
    /// </summary>
    public interface IPanel
    {
        #region Properties

        /// <summary>
        /// The panel's type.
        /// </summary>
        IPanelType Type { get; }

        /// <summary>
        /// The panel's stored settings.
        /// </summary>
        IPanelDetails PanelDetails { get; }

        #endregion
    }
}
