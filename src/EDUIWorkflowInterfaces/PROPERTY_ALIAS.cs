namespace EDUIWorkflowInterfaces
{
    /// <summary>
    /// The settings that are looked up by alias.
    /// </summary>
    public enum PROPERTY_ALIAS
    {
        RingAndHangup
    }
}
