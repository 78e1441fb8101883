/*
 * Declares an internal class with one empty private method.
 */
namespace TestPluginManager.ActionManagement
{
    class ActionManagerStuff
    {
        private void ZeugsFürActionManager()
        {
        }
    }
}
