/*
 * Popup dialog for a remote notification. SetupScene puts configured default text into the
 * description, and SetNotificationInfo replaces it with the given text and picks an icon path from
 * the notification type. The icon loads through UIUtilities.FillImage, and the callback records
 * each loaded texture's name once in the mLoadedTextureNames list from DialogScene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class RemoteNotificationPopupScene : DialogScene
    {
        public Text mDescriptionText;
        public Image mNotificationIcon;

        public RemoteNotificationPopupScene()
        {
        }

        public override void SetupScene()
        {
            base.SetupScene();
            SCTextConfigManager.Instance().ApplyTextToTextComponent(mDescriptionText, "helper_desc", false, false, false);
        }

        public void SetNotificationInfo(string inHelperInfo, int inNotificationType)
        {
            DynamicTextImage.AddDynamicTextImageToText(mDescriptionText, 0, true);
            GameObject_Ext.SetText(mDescriptionText, inHelperInfo);
            // This stays empty for any type other than 1 or 2. For example, type 3 skips the load
            // and leaves the icon as it was.
            string imageURL = string.Empty;
            switch (inNotificationType)
            {
                case 1:
                    {
                        imageURL = "assets/images/ui_graphics/common/chef_gift_p.png";
                        break;
                    }

                case 2:
                    {
                        imageURL = "assets/images/ui_graphics/common/chef_store_icon.png";
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
            if (imageURL.Length > 0)
            {
                UIUtilities.FillImage(mNotificationIcon, imageURL, delegate(Texture2D texObj)
                {
                    // The check skips a null list or a null texture, and it stops the same name
                    // from being added twice.
                    if (mLoadedTextureNames != null && texObj != null && !mLoadedTextureNames.Contains(texObj.name))
                    {
                        mLoadedTextureNames.Add(texObj.name);
                    }
                }, "RemoteNotificationPopupScene/", true);
            }
        }
    }
}
