/*
 * Holds inspector-assigned references to the parts of a parking slot view, such as its disabled
 * state, loader bar, completion tick, animations and benefit text. Other code drives these fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class ParkingFillView : SelectableView
    {
        public GameObject m_ParkingSlotDisabled;
        public GameObject m_RibbonBlastAnim;
        public GameObject m_ParkingSlot;
        public GameObject m_ParticleBurstAnim;
        public GameObject m_ParkingLoaderBG;
        public Image m_ParkingLoader;
        public GameObject m_CompleteTick;
        public GameObject m_CompleteAnim;
        public Text m_BenefitText;

        public ParkingFillView()
        {
        }

        /// <summary>
        /// When this component is destroyed, the whole GameObject it sits on is removed too.
        /// </summary>
        private void OnDestroy()
        {
            UnityEngine.Object.DestroyObject(gameObject);
        }
    }
}
