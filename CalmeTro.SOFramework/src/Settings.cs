/*
 * Constants for the asset-creation menu path and ordering: primitives sort first, then custom
 * types, then events.
 */
namespace CalmeTro.SOFramework
{
    public static class Settings
    {
        public const string MenuName = "ScriptableObjects/";
        public static class MenuOrdering
        {
            public const int Primitives = 1;
            public const int Custom = 2;
            public const int Events = 3;
        }
        
    }
}
