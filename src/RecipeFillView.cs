/*
 * Holds inspector-assigned references for a recipe or ingredient slot view: the loader progress,
 * box states and their animations, collect and instant-unlock buttons, have and need counts, name
 * and display labels, and coin icons. Apart from tearing down its GameObject it has no logic, and
 * other code reads and drives these fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class RecipeFillView : SelectableView
    {
        public GameObject mLoaderBase;
        public Image mLoaderProgress;
        public GameObject mBoxDisabled;
        public GameObject mBoxBase;
        public GameObject mBoxCap;
        public GameObject mBoxOpenAnim;
        public GameObject mTimeBg;
        public GameObject mSupplyFood;
        public GameObject mBoxOpen;
        public GameObject mBoxAnim;
        public GameObject mInstantUnlkIcon;
        /// <summary>
        /// The buttons are only exposed here, so other code must attach their click handlers.
        /// </summary>
        public Button mCollectBtn;
        public GameObject mTapArea;
        public Button mInstantUnlkBtn;
        public Text mCollectNameText;
        public Text mCollectName1Text;
        public Text mDisplayLine1Text;
        public Text mDisplayLine2Text;
        public Text mCollectTimeText;
        public Text mInstantUnlkText;
        public GameObject mArrowAnimPlace;
        public GameObject mIngredent;
        public GameObject mRecipe;
        public GameObject mIngreBg;
        public Button mAddSupplyBtn;
        public Text mHaveText;
        public Text mNeedText;
        public Text mNameText;
        public GameObject mStarGlowAnim;
        public Text mCollectText;
        public GameObject mCoinIcon1;
        public GameObject mCoinIcon2;
        public GameObject mFlyTextRefHolder;

        public RecipeFillView()
        {
        }

        /// <summary>
        /// When this component goes away, the GameObject the view is attached to is destroyed as
        /// well.
        /// </summary>
        private void OnDestroy()
        {
            UnityEngine.Object.DestroyObject(gameObject);
        }
    }
}
