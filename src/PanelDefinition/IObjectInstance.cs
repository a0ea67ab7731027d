namespace PanelDefinition
{
    /// <summary>
    /// One stored setting of a panel.
    /// </summary>
    public interface IObjectInstance
    {
        #region Properties

        /// <summary>
        /// The setting's value, boxed as the panel family stores it: a bool or a byte.
        /// </summary>
        object Value { get; }

        #endregion
    }
}
