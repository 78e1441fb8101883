/*
 * Holds one named instance and the setting names collected for it.
 */
namespace DynamicGuiEditor.Model;

public class Instance
{
    public string Name { get; set; }

    public List<string> Variables { get; } = new();

    public Instance(string name)
    {
        Name = name;
    }

    public override string ToString() => Name;
}
