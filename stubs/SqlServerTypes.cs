// Stand-in for SqlServerTypes.Utilities, the loader of SQL Server's native spatial type libraries: no such
// libraries exist on this platform, and nothing here uses spatial types, so there is nothing to load.
namespace SqlServerTypes
{
    public static class Utilities
    {
        public static void LoadNativeAssemblies(string rootApplicationPath)
        {
        }
    }
}
