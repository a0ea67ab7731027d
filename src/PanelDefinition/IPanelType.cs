namespace PanelDefinition
{
    /// <summary>
    /// A panel type.
    /// </summary>
    public interface IPanelType
    {
        #region Properties

        /// <summary>
        /// The panel type ID, one of the PanelConstants PANELID_ values.
        /// </summary>
        int ID { get; }

        #endregion
    }
}
