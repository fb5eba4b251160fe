/*
 * Drop-down notification dialog. Its SetupScene takes a description key from the caller and
 * applies the configured text for that key to its single label.
 */
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class NotificationDropDownScene : DialogScene
    {
        public Text m_notificationDesc;

        public NotificationDropDownScene()
        {
        }

        public void SetupScene(string inDesc)
        {
            SCTextConfigManager.Instance().ApplyTextToTextComponent(m_notificationDesc, inDesc, false, false, false);
        }
    }
}
