namespace EDUIWorkflowInterfaces
{
    /// <summary>
    /// The program's workflow for a panel account, handed in by the caller; declares only what the
    /// ring and hang-up translator reads.
    /// </summary>
    public interface IPanelAccountWorkflow
    {
        #region Properties

        /// <summary>
        /// The property aliases of every panel type.
        /// </summary>
        IPropertyAliases PropertyAliases { get; }

        #endregion
    }
}
