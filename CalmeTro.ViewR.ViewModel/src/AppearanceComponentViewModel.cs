/*
 * Component view model for how a node looks: a custom material and two pointer-hover flags that
 * raise change notifications through SetProperty, plus a RefreshAppearance event that is raised
 * only when OnRefreshAppearance is called. IsEnabled is stored without going through SetProperty.
 */
using System;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common.ViewModel;

namespace CalmeTro.ViewR.ViewModel
{
    public class AppearanceComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private bool m_IsEnabled;
        public bool IsEnabled { get => m_IsEnabled; set => m_IsEnabled = value; }
        public event EventHandler RefreshAppearance;

        private Material m_customMaterial;
        public Material CustomMaterial
        {
            get { return m_customMaterial; }
            set {  SetProperty(ref m_customMaterial, value); }
        }

        private bool m_IsPointerOver;
        public bool IsPointerOver
        {
            get { return m_IsPointerOver; }
            set { SetProperty(ref m_IsPointerOver, value); }
        }

        private bool m_IsPointerOverParent;
        public bool IsPointerOverParent
        {
            get { return m_IsPointerOverParent; }
            set { SetProperty(ref m_IsPointerOverParent, value); }
        }

        /// <summary>
        /// Raises RefreshAppearance with empty event data, so listeners must read CustomMaterial
        /// and the hover flags themselves to learn the current state.
        /// </summary>
        public void OnRefreshAppearance()
        {
            RefreshAppearance?.Invoke(this, EventArgs.Empty);
        }
    }
}
