using UnityEngine;
using System;
using EnjoyUI;
using UnityEngine.UI;

namespace StarChef {
	/// <summary>
	/// A value type, so ResetSlot on a copy clears only that copy's ID, while the shared UI objects
	/// still change.
	/// </summary>
	[Serializable]
	public struct WorkshopUISlot {
		public GameObject mSlotGO;
		public Button mSlotBgBtn;
		public Image mSlotPlankImg;	//semi-transparent
		public Image mSlotImg;
		public GameObject mSlotTextHolder;
		public Text mSlotTxt;

		public GameObject mRemTimeHolder;
		public Text mRemTimeTxt;	//	"Avail In 00:00:00"

		public GameObject mProfilePicAnimGO;	//	animating that plays when item clicked

		private int mAllottedSlotEntityID;	//-- so when clicked, we'd know what item had been clicked.
		public int allottedSlotEntityID{
			set{
				mAllottedSlotEntityID = value;
			}
			get{
				return mAllottedSlotEntityID;
			}
		}

		public void ResetSlot(){
			// Zero is the reset value, meaning no item is in the slot.
			allottedSlotEntityID = 0;
			if(mRemTimeHolder.activeSelf){ mRemTimeHolder.SetActive (false); }
			if(!mSlotTextHolder.activeSelf){ mSlotTextHolder.SetActive (true); }
			if(mProfilePicAnimGO.activeSelf){ mProfilePicAnimGO.SetActive (false); }
			UIUtilities.FillImage(mSlotImg, RJ.ASSET_PATH+"/images/ui_graphics/workshop_scene/factory_default_icon.png", null, RJ.CACHED_DOWNLOAD_FOLDER_PATH, true);
			// Half alpha fades the default icon so the slot reads as empty.
			mSlotImg.gameObject.SetAlpha(0.5f);
		}

	}//end class
}//end namespace
