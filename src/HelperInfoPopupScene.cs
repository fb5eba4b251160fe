/*
 * Popup dialog that shows helper text. SetupScene first fills the description with configured
 * default text, and SetDescription later replaces it with text from the caller.
 */
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class HelperInfoPopupScene : DialogScene
    {
        public Text mDescriptionText;

        public HelperInfoPopupScene()
        {
        }

        public override void SetupScene()
        {
            base.SetupScene();
            SCTextConfigManager.Instance().ApplyTextToTextComponent(mDescriptionText, "helper_desc", false, false, false);
        }

        public void SetDescription(string inHelperInfo)
        {
            // This is attached to the label before the new string is set, so it is in place when
            // that text arrives.
            DynamicTextImage.AddDynamicTextImageToText(mDescriptionText, 0, true);
            GameObject_Ext.SetText(mDescriptionText, inHelperInfo);
        }
    }
}
