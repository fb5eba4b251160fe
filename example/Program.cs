/*
 * Builds each scene, view and slot on its own GameObject, assigns the Text and Image fields they
 * use, then runs their setup, update and destroy calls and prints the resulting text, icon texture
 * names, destroyed flags and alpha. Make names each new GameObject after the component type and
 * attaches exactly one component, so every field gets a component on a separate object.
 */
using System;
using StarChef;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Does the engine's part, runs each job and prints the widgets.</summary>
public static class Program
{
    private static T Make<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    public static void Main()
    {
        HelperInfoPopupScene helper = Make<HelperInfoPopupScene>();
        helper.mDescriptionText = Make<Text>();
        helper.SetupScene();
        Console.WriteLine("Helper popup: " + helper.mDescriptionText.text);
        helper.SetDescription("Chef Anna bakes twice as fast.");
        Console.WriteLine("Helper popup: " + helper.mDescriptionText.text);

        NotificationDropDownScene dropDown = Make<NotificationDropDownScene>();
        dropDown.m_notificationDesc = Make<Text>();
        dropDown.SetupScene("helper_desc");
        Console.WriteLine("Drop-down: " + dropDown.m_notificationDesc.text);

        RemoteNotificationPopupScene remote = Make<RemoteNotificationPopupScene>();
        remote.mDescriptionText = Make<Text>();
        remote.mNotificationIcon = Make<Image>();
        remote.SetupScene();
        // Only types 1 and 2 run; the tests expect type 3 to leave the sprite null, and the next
        // line reads sprite.texture without a null check.
        for (int type = 1; type <= 2; type++)
        {
            remote.SetNotificationInfo("News of type " + type, type);
            Console.WriteLine("Remote popup: " + remote.mDescriptionText.text + ", icon " + remote.mNotificationIcon.sprite.texture.name);
        }

        Component[] views = { Make<ParkingFillView>(), Make<RecipeFillView>() };
        foreach (Component view in views)
        {
            // Destroying a view makes !view print True; !view.gameObject prints True only if the
            // view's OnDestroy also destroys its GameObject, because DestroyObject on a component
            // marks just that component.
            UnityEngine.Object.DestroyObject(view);
            Console.WriteLine(view.GetType().Name + " destroyed: " + !view + ", its GameObject destroyed: " + !view.gameObject);
        }

        WorkshopUISlot slot = new WorkshopUISlot();
        slot.allottedSlotEntityID = 7;
        slot.mRemTimeHolder = new GameObject("RemTimeHolder");
        slot.mSlotTextHolder = new GameObject("SlotTextHolder");
        slot.mProfilePicAnimGO = new GameObject("ProfilePicAnim");
        slot.mSlotImg = Make<Image>();
        slot.ResetSlot();
        Console.WriteLine("Workshop slot: id " + slot.allottedSlotEntityID + ", icon " + slot.mSlotImg.sprite.texture.name + ", alpha " + slot.mSlotImg.color.a);
    }
}
