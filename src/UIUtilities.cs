using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public static class UIUtilities
    {
        /// <summary>
        /// Shows the PNG at inPath and hands its texture, or null when it is missing, to inOnLoaded.
        /// There is no asset server here: nothing is downloaded or cached.
        /// </summary>
        public static void FillImage(Image inImage, string inPath, Action<Texture2D> inOnLoaded, string inCacheFolder, bool inFlag)
        {
            Texture2D texture = null;
            if (File.Exists(inPath))
            {
                texture = new Texture2D(2, 2);
                texture.name = Path.GetFileNameWithoutExtension(inPath);
                texture.LoadImage(File.ReadAllBytes(inPath));
                inImage.sprite = Sprite.Create(texture, new Rect { width = texture.width, height = texture.height }, new Vector2 { x = 0.5f, y = 0.5f });
            }
            if (inOnLoaded != null)
            {
                inOnLoaded(texture);
            }
        }
    }
}
