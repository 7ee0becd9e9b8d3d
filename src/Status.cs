namespace LLJoyGUI
{
    /// <summary>
    /// The kind of a status line, which picks its colour.
    /// </summary>
    public enum Status
    {
        Normal,
        Information,
        Warning,
        Error,
    }
}
