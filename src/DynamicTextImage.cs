using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    /// <summary>
    /// Marks a Text whose text may show images; drawing them is the renderer's and is not done here.
    /// </summary>
    public class DynamicTextImage : MonoBehaviour
    {
        public int mIntOption;
        public bool mBoolOption;

        public static void AddDynamicTextImageToText(Text inText, int inIntOption, bool inBoolOption)
        {
            DynamicTextImage image = inText.gameObject.GetComponent<DynamicTextImage>();
            if (image == null)
            {
                image = inText.gameObject.AddComponent<DynamicTextImage>();
            }
            image.mIntOption = inIntOption;
            image.mBoolOption = inBoolOption;
        }
    }
}
