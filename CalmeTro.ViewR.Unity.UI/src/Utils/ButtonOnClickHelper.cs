/*
 * Opens a file from the streaming assets folder with the platform's URL handler, and ignores null
 * or empty names.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Utils
{
    public class ButtonOnClickHelper : MonoBehaviour
    {
        public void StreamingAssetsOpenUrl(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                Application.OpenURL(Application.streamingAssetsPath + "/" + str);
            }
        }
    }
}
