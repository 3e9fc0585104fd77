/*
 * Wraps an ADLight as a component view model with enabled and selection flags; Init stores the
 * light and only then calls UpdateView.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.IO.Import.AutodeskFBX;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public class ADLightViewModel : IComponentViewModel
    {

        private ADLight mADLight;

        private bool m_IsEnabled;
        
        
        private bool mSelected;
        

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public void Deselect()
        {
            // Clears the flag only when it is set, so calling this on an unselected instance
            // changes nothing.
            if (mSelected)
            {

                mSelected = false;
            }
        }

        
        public void Init(ADLight pADLight)
        {
            mADLight = pADLight;
            UpdateView();
        }

        public void UpdateView()
        {

    }

       
    }
}
