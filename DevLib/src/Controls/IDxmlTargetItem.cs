namespace DevLib.Controls
{
    /// <summary>
    /// An item a rule can point at; rules keep only its Name.
    /// </summary>
    public interface IDxmlTargetItem
    {
        string Name { get; set; }
    }
}
