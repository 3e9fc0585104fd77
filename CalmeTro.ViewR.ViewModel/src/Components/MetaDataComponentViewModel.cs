/*
 * Exposes a MetaDataComponent's metadata to the UI and writes edits back: setting MetaData updates
 * this view model's field through SetProperty and then assigns the same array to the wrapped
 * component.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel.Components
{
    /// <summary>
    /// Metadata component viewmodel.
    /// </summary>
    public class MetaDataComponentViewModel : ViewModelBase, IComponentViewModel, IMetaDataProvider
    {
        private MetaData[] m_metaData;

        private readonly MetaDataComponent m_metaDataComponent;

        private bool m_IsEnabled;

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public MetaData[] MetaData
        {
            // Stays null until MetaData is first set, because the constructor stores only the
            // component and does not read its existing metadata.
            get => m_metaData;
            set
            {
                SetProperty( ref m_metaData, value );
                m_metaDataComponent.MetaData = value;
            }
        }

        public MetaDataComponentViewModel(MetaDataComponent metaDataComponent)
        {
            m_metaDataComponent = metaDataComponent;
        }
    }        
}
