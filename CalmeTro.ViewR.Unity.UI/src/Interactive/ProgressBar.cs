/*
 * Shows progress as a filled inner ring and a percentage label, clamps every value to 0 through 1,
 * and shows or hides its GameObject as IsEnabled changes. A static Instance exposes the component
 * registered during bootstrapping, and data bindings connect to public instance properties
 * declared on the runtime type.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Bootstrapping;
using CalmeTro.ViewR.Common.UI.Data;
using System;
using System.ComponentModel;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class ProgressBar : CalmeTro.ViewR.Unity.Common.UI.ProgressBarBase
    {
        //Visual Implementation of Progress Bar
        [SerializeField]
        private Image m_outerRing;
        [SerializeField]
        private Image m_innerRing;
        [SerializeField]
        private Text m_percText;

        protected static ProgressBar m_Instance;

        public static ProgressBar Instance => m_Instance;

        private float m_Progress;
        /// <summary>
        /// Clamps before updating the visuals: 1.4 stores 1, fills the ring fully and shows "100.0
        /// %"; 0.256 shows "25.6 %".
        /// </summary>
        public override float Progress
        {
            get
            {
                return m_Progress;
            }

            set
            {
                if (value < 0f)
                {
                    m_Progress = 0f;
                }
                else if (value > 1f)
                {
                    m_Progress = 1f;
                }
                else
                {
                    m_Progress = value;
                }

                m_innerRing.fillAmount = m_Progress;
                m_percText.text = (m_Progress * 100).ToString("0.0") + " %";
            }
        }

        public override event PropertyChangedEventHandler PropertyChanged;

        private bool m_IsEnabled = false;

        /// <summary>
        /// Only real transitions act; assigning the current value again does nothing.
        /// </summary>
        public override bool IsEnabled
        {
            get => m_IsEnabled;
            set
            {
                if (!m_IsEnabled && value)
                {
                    // Set first: Awake, run by the first activation, hides the object while it is false.
                    m_IsEnabled = true;
                    ActivateProgressBar();
                }
                else if (m_IsEnabled && !value)
                {
                    DeactivateProgressBar();
                    m_IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Activation and deactivation reset the stored progress only; the ring and label keep
        /// their last values until Progress is set again.
        /// </summary>
        private void ActivateProgressBar()
        {
            m_Progress = 0f;
            gameObject.SetActive(true);
        }

        private void DeactivateProgressBar()
        {
            m_Progress = 0f;
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Points Instance at this component; UIThreadSyncedProgressBar also writes Instance when
        /// injected.
        /// </summary>
        [AddToBootstrappingLayer(BootstrappingLayer.NotBootstrapped + 1)]
        private void Initalize()
        {
            m_Instance = this;
        }

        /// <summary>
        /// Hides the object at startup unless IsEnabled is already true.
        /// </summary>
        private void Awake()
        {
            gameObject.SetActive(IsEnabled);
        }

        private System.Collections.Generic.List<DataBinding> m_DataBinding = new System.Collections.Generic.List<DataBinding>();
        public override void SetBinding(DataBinding pDataBinding, string pTargetProperty)
        {
            //Do not bind if already bound by this binding
            if (!m_DataBinding.Contains(pDataBinding))
            {
                //Save this binding
                m_DataBinding.Add(pDataBinding);

                //Determine property to bind
                Type t = GetType();
                // DeclaredOnly searches the runtime type alone, so an inherited-only property is
                // not found, and on a UIThreadSyncedProgressBar "Progress" resolves to its hiding
                // property rather than this one.
                PropertyInfo prop = t.GetProperty(pTargetProperty, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);

                pDataBinding.ConnectBinding(this, prop);
                pDataBinding.UpdateTarget();
            }
        }
    }
}
