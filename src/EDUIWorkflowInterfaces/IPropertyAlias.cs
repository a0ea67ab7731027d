namespace EDUIWorkflowInterfaces
{
    /// <summary>
    /// A setting's alias for one panel type.
    /// </summary>
    public interface IPropertyAlias
    {
        #region Properties

        /// <summary>
        /// The ID of the panel property that holds the setting.
        /// </summary>
        string PropID { get; }

        #endregion
    }
}
