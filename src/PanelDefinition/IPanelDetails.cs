namespace PanelDefinition
{
    /// <summary>
    /// A panel's stored settings, by property ID.
    /// </summary>
    public interface IPanelDetails
    {
        #region Properties

        /// <summary>
        /// Gets the setting stored under a property ID, or null where the panel has none.
        /// </summary>
        IObjectInstance this[string propID] { get; }

        #endregion
    }
}
