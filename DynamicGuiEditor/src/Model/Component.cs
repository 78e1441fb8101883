/*
 * Groups setting names by instance name under one named component, creating each Instance the
 * first time its name appears.
 */
namespace DynamicGuiEditor.Model;

public class Component(string name)
{
    private Dictionary<string, Instance> _instances = new();
    public string Name { get; } = name;
    public Instance[] Instances => _instances.Values.ToArray();

    public void AddSetting(string instanceName, string settingName)
    {
        if (!_instances.TryGetValue(instanceName, out var instance))
        {
            instance = new Instance(instanceName);
        }

        // TryAdd only stores a newly created instance, so repeated instance names share one
        // Instance and collect every setting name, duplicates included.
        _instances.TryAdd(instanceName, instance);
        instance.Variables.Add(settingName);
    }

    public override string ToString() => Name;
}
