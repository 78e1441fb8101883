// Stand-in for a plugin of the suite (ClientActionsPlugin), written for this project: only an
// assembly to download, with the version the stand-in's PluginVersionConfig names.
using System.Reflection;

[assembly: AssemblyVersion("1.0.0.0")]

namespace ClientActionsPlugin
{
    public static class PluginInfo
    {
        public const string Name = "ClientActionsPlugin";
    }
}
