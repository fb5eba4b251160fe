using System.Collections.Generic;
using UnityEngine;

namespace StarChef
{
    /// <summary>
    /// Base of the dialog scenes; mLoadedTextureNames stays null until SetupScene runs.
    /// </summary>
    public class DialogScene : MonoBehaviour
    {
        protected List<string> mLoadedTextureNames;

        public virtual void SetupScene()
        {
            mLoadedTextureNames = new List<string>();
        }
    }
}
