namespace weldeDor.Helpers
{
    /// <summary>
    /// Tracks whether changes have been made.
    /// </summary>
    public interface IHasChanges
    {
        /// <summary>
        /// When set to true, the <see cref="HasChanges" /> property will no longer be set.
        /// <para>
        /// SUGGESTION: Use a try/finally block to ensure this property is reset.
        /// Doing so should render changes from that block ignored.
        /// </para>
        /// </summary> 
        bool IgnoreChanges { get; set; }

        /// <summary>
        /// Gets or sets whether changes have been made.
        /// </summary>
        /// <value>If changes have been made this property will return true; otherwise false.</value>
        bool HasChanges { get; set; }
    }
}
