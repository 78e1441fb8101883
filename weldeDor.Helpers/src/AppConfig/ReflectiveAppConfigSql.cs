/*
 * Specializes the reflective configuration base for T and adds a parameterless Load overload.
 */
namespace weldeDor.Helpers.AppConfig
{
    public class ReflectiveAppConfigSql<T>:ReflectiveAppConfigBase<T> where T : new()
    {
        public void Load()
        {
        }

        public override void Save()
        {
        }
    }
}
