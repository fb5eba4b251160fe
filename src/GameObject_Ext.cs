/*
 * SetText assigns a Text's string; SetAlpha copies the first Graphic's Color, changes only alpha
 * and writes it back, because Color is a value type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public static class GameObject_Ext
    {
        public static void SetText(this Text inText, string inValue)
        {
            inText.text = inValue;
        }

        public static void SetAlpha(this GameObject inObject, float inAlpha)
        {
            Graphic graphic = inObject.GetComponent<Graphic>();
            Color color = graphic.color;
            color.a = inAlpha;
            graphic.color = color;
        }
    }
}
