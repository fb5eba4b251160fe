/*
 * xUnit tests that build each scene, view or slot on a fresh GameObject and check the text, icon,
 * recorded texture names, destroy result and slot reset that the example prints.
 */
using System;
using System.Collections.Generic;
using StarChef;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Both the helper popup fact and the drop-down theory expect this to be the config text for
    /// helper_desc.
    /// </summary>
    private const string HelperText = "Your helper chef cooks and serves while you are away.";

    /// <summary>
    /// Exposes the protected mLoadedTextureNames so a test can count recorded textures, or see that
    /// it is still null.
    /// </summary>
    private class RemotePopup : RemoteNotificationPopupScene
    {
        public List<string> Names => mLoadedTextureNames;
    }

    private static T Make<T>() where T : Component, new()
    {
        return new GameObject("test").AddComponent<T>();
    }

    [Fact]
    public void HelperPopupShowsConfigTextThenDescription()
    {
        HelperInfoPopupScene popup = Make<HelperInfoPopupScene>();
        popup.mDescriptionText = Make<Text>();
        popup.SetupScene();
        Assert.Equal(HelperText, popup.mDescriptionText.text);
        popup.SetDescription("Chef Anna");
        Assert.Equal("Chef Anna", popup.mDescriptionText.text);
        Assert.NotNull(popup.mDescriptionText.gameObject.GetComponent<DynamicTextImage>());
    }

    [Theory]
    [InlineData("helper_desc", HelperText)]
    [InlineData("no_such_key", "no_such_key")]
    public void DropDownShowsTextOfKey(string inKey, string inExpected)
    {
        NotificationDropDownScene dropDown = Make<NotificationDropDownScene>();
        dropDown.m_notificationDesc = Make<Text>();
        dropDown.SetupScene(inKey);
        Assert.Equal(inExpected, dropDown.m_notificationDesc.text);
    }

    /// <summary>
    /// Type 3 expects no icon and none recorded; the last case skips SetupScene, so the list stays
    /// null and the expected count is null.
    /// </summary>
    [Theory]
    [InlineData(1, "chef_gift_p", 1)]
    [InlineData(2, "chef_store_icon", 1)]
    [InlineData(3, null, 0)]
    [InlineData(1, "chef_gift_p", null)]
    public void RemotePopupShowsIconOfTypeAndRecordsItOnce(int inType, string inIcon, int? inRecordedAfterSetup)
    {
        RemotePopup popup = Make<RemotePopup>();
        popup.mDescriptionText = Make<Text>();
        popup.mNotificationIcon = Make<Image>();
        if (inRecordedAfterSetup != null)
        {
            popup.SetupScene();
        }
        // Calling twice with the same type lets a count of 1 show that a texture name is recorded
        // only once.
        popup.SetNotificationInfo("news", inType);
        popup.SetNotificationInfo("news", inType);
        Assert.Equal("news", popup.mDescriptionText.text);
        // The ?. is needed because type 3 leaves the sprite null.
        Assert.Equal(inIcon, popup.mNotificationIcon.sprite?.texture.name);
        Assert.Equal(inRecordedAfterSetup, popup.Names?.Count);
    }

    [Theory]
    [InlineData(typeof(ParkingFillView))]
    [InlineData(typeof(RecipeFillView))]
    public void DestroyingViewDestroysItsGameObject(Type inViewType)
    {
        GameObject gameObject = new GameObject("view");
        // The view type is only known at run time, so AddComponent is made generic and invoked by
        // reflection.
        Component view = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(inViewType).Invoke(gameObject, null);
        UnityEngine.Object.DestroyObject(view);
        // The implicit bool is false once the GameObject is destroyed, which happens only if the
        // view's OnDestroy destroys it, since DestroyObject on a component marks just the
        // component.
        Assert.False(gameObject);
    }

    [Fact]
    public void WorkshopSlotResetEmptiesSlot()
    {
        WorkshopUISlot slot = new WorkshopUISlot();
        slot.allottedSlotEntityID = 7;
        slot.mRemTimeHolder = new GameObject("time");
        slot.mSlotTextHolder = new GameObject("text");
        // The text holder starts inactive, so the later active check shows that ResetSlot turns it
        // on.
        slot.mSlotTextHolder.SetActive(false);
        slot.mProfilePicAnimGO = new GameObject("anim");
        slot.mSlotImg = Make<Image>();
        slot.ResetSlot();
        Assert.Equal(0, slot.allottedSlotEntityID);
        Assert.False(slot.mRemTimeHolder.activeSelf || slot.mProfilePicAnimGO.activeSelf);
        Assert.True(slot.mSlotTextHolder.activeSelf);
        Assert.Equal("factory_default_icon", slot.mSlotImg.sprite.texture.name);
        // Graphic's alpha starts at 1, so 0.5 shows that ResetSlot sets it.
        Assert.Equal(0.5f, slot.mSlotImg.color.a);
    }
}
