/*
 * Lazily loads key=text lines from text_config.txt under the asset folder into one shared
 * instance's dictionary on the first Instance call, then writes a key's text into a Text
 * component, falling back to the key itself.
 */
using System.Collections.Generic;
using System.IO;
using EnjoyUI;
using UnityEngine.UI;

namespace StarChef
{
    /// <summary>
    /// The key=text lines of assets/text_config.txt, loaded once.
    /// </summary>
    public class SCTextConfigManager
    {
        private static SCTextConfigManager mInstance;
        private Dictionary<string, string> mTexts = new Dictionary<string, string>();

        public static SCTextConfigManager Instance()
        {
            if (mInstance == null)
            {
                mInstance = new SCTextConfigManager();
                foreach (string line in File.ReadAllLines(RJ.ASSET_PATH + "/text_config.txt"))
                {
                    // The split is at the first '=', so "a=b=c" gives key "a" and text "b=c";
                    // lines with no '=' or starting with one (split of -1 or 0) are skipped, and a
                    // repeated key keeps its last line.
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        mInstance.mTexts[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
            return mInstance;
        }

        /// <summary>Shows the key's text, or the key when it has none.</summary>
        public void ApplyTextToTextComponent(Text inText, string inKey, bool inFlag1, bool inFlag2, bool inFlag3)
        {
            string text;
            GameObject_Ext.SetText(inText, mTexts.TryGetValue(inKey, out text) ? text : inKey);
        }
    }
}
