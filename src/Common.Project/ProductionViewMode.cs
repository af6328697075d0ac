namespace Common.Project
{
    /// <summary>
    /// What the production window shows, in the order of the view settings page's radio buttons.
    /// </summary>
    public enum ProductionViewMode
    {
        GridOnly,
        FormOnly,
        GridAndForm
    }
}
