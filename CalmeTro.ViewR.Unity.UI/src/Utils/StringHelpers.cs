/*
 * Static helpers that split dotted type names and slash-separated identifiers into their parts
 * using index arithmetic.
 */
namespace CalmeTro.ViewR.Unity.UI.Utils
{
    public class StringHelpers
    {
        public static string[] GetTypeNameSeperated(string typeNameStr)
        {
            // This splits at the first dot, so "A.B.C" gives {"A", "B.C"}. With no dot, both
            // returned parts stay empty strings.
            var index = typeNameStr.IndexOf('.');

            var typeGroup = "";
            var typeName = "";
            if (index >= 0)
            {
                typeGroup = typeNameStr.Substring(0, index);
                typeName = typeNameStr.Substring(index + 1, typeNameStr.Length - index - 1);
             }

            return new string[] { typeGroup, typeName };
        }

        public static string GetTypeName(string identifier)
        {
            var index = identifier.LastIndexOf('/');
            // With no slash, LastIndexOf returns -1, so the start becomes 0 and the whole
            // identifier is returned. For example, "a/b/c" gives "c".
            return identifier.Substring(index + 1, identifier.Length - index - 1);
        }

        public static string GetPath(string identifier)
        {
            var index = identifier.LastIndexOf('/');
            
            var path = "";
            // Without a slash the path stays empty. For example, "a/b/c" gives "a/b".
            if(index >= 0)
                path = identifier.Substring(0, index);

            return path;
        }
    }
}
