/*
 * View model for a PadComponent that exposes CurrentUrl and IsEnabled for binding and reports the
 * URL as metadata. Setting CurrentUrl notifies through SetProperty and writes through to the
 * component. Application lets the view builder reach the active scene.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.Pad
{
    public class PadComponentViewModel : ViewModelBase, IComponentViewModel, IMetaDataProvider
    {
        protected string m_currentUrl;
        private PadComponent m_PadComponent;

        bool m_IsEnabled;
        public bool IsEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public MetaData[] MetaData
        {
            get
            {
                // A new array is built on each read, holding one entry named CurrentUrl in
                // category General with the current value.
                return new MetaData[]
                {
                    new MetaData("CurrentUrl", "General", CurrentUrl)
                };
            }
        }

        public string CurrentUrl
        {
            get { return m_currentUrl; }
            set
            {
                this.SetProperty(ref m_currentUrl, value);
                m_PadComponent.CurrentUrl = value;
            }
        }

        public IApplication Application { get; set; }

        public PadComponentViewModel(PadComponent padComponent)
        {
            m_PadComponent = padComponent;
        }
    }
}
