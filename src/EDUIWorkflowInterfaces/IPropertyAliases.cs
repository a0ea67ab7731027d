using PanelDefinition;

namespace EDUIWorkflowInterfaces
{
    /// <summary>
    /// Looks up a property alias for a panel type.
    /// </summary>
    public interface IPropertyAliases
    {
        #region Properties

        /// <summary>
        /// Gets the alias of a setting for a panel type, or null where that type has none.
        /// </summary>
        IPropertyAlias this[PROPERTY_ALIAS alias, IPanelType panelType] { get; }

        #endregion
    }
}
