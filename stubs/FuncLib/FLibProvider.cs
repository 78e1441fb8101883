// Stand-in for FuncLib (FLibProvider), written for this project: ActionPanel.Model's DataAccess only declares a
// property of this type ("Library for functions available to Plugins"); nothing calls into it.
namespace FuncLib
{
    public class FLibProvider
    {
    }
}
