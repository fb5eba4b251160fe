// Engine stand-in: a plain replacement for the parts of the Unity engine that the game calls; it draws nothing.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private bool mDestroyed;

        public string name;

        /// <summary>Destroys a GameObject's components; removes a component and calls its OnDestroy.</summary>
        public static void DestroyObject(Object inObject)
        {
            if (!inObject)
            {
                return;
            }
            // Destruction here is immediate and OnDestroy runs at once, whereas Unity defers
            // destroying to the end of the frame.
            inObject.mDestroyed = true;
            if (inObject is GameObject gameObject)
            {
                foreach (Component component in gameObject.mComponents.ToArray())
                {
                    DestroyObject(component);
                }
            }
            else if (inObject is Component component)
            {
                component.gameObject.mComponents.Remove(component);
                MethodInfo onDestroy = component.GetType().GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                onDestroy?.Invoke(component, null);
            }
        }

        public static implicit operator bool(Object inObject)
        {
            return inObject != null && !inObject.mDestroyed;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> mComponents = new List<Component>();

        public GameObject(string inName)
        {
            name = inName;
            activeSelf = true;
        }

        public bool activeSelf { get; private set; }

        public void SetActive(bool inValue)
        {
            activeSelf = inValue;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            mComponents.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in mComponents)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Rect
    {
        public float width, height;
    }

    public class Texture2D : Object
    {
        public Texture2D(int inWidth, int inHeight)
        {
            width = inWidth;
            height = inHeight;
        }

        public int width { get; private set; }
        public int height { get; private set; }

        /// <summary>Reads the size from the PNG header.</summary>
        public bool LoadImage(byte[] inData)
        {
            // Unlike Unity, which decodes PNG or JPG pixels, this only checks one header byte and
            // reads width and height from bytes 16 to 23.
            if (inData.Length < 24 || inData[1] != 'P')
            {
                return false;
            }
            width = BinaryPrimitives.ReadInt32BigEndian(inData.AsSpan(16));
            height = BinaryPrimitives.ReadInt32BigEndian(inData.AsSpan(20));
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D inTexture, Rect inRect, Vector2 inPivot)
        {
            // The rect and pivot are ignored here, while Unity uses them for the sprite's area and
            // pivot.
            return new Sprite { texture = inTexture };
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = new Color { r = 1f, g = 1f, b = 1f, a = 1f };
    }

    public class Text : Graphic
    {
        public string text;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour
    {
    }
}
