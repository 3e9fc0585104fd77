using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.Manipulator
{
    /// <summary>
    /// The properties window beside its presenter: shows the target's transformation (position,
    /// rotation, scale and, for a point cloud, the point size) and hands the edited fields back to
    /// the presenter when Apply is pressed.
    /// </summary>
    public class ManipulatorView : MonoBehaviour, IManipulatorView
    {
        [SerializeField] private GameObject m_Window;

        /// <summary>
        /// x, y, z, rx, ry, rz, scale, in the order of ManipulatorPresenter.GetTransformation.
        /// </summary>
        [SerializeField] private InputField[] m_TransformFields;

        [SerializeField] private InputField m_PointSizeField;

        private ManipulatorPresenter m_Presenter;

        public void Init(ManipulatorPresenter manipulatorPresenter)
        {
            m_Presenter = manipulatorPresenter;
        }

        public void Open()
        {
            m_Window.SetActive(true);
            UpdateFromPresenter();
        }

        public void Close()
        {
            m_Window.SetActive(false);
        }

        public void UpdateFromPresenter()
        {
            string[] values = m_Presenter.GetTransformation();
            for (int i = 0; i < m_TransformFields.Length; i++)
                m_TransformFields[i].text = values[i];
            m_PointSizeField.gameObject.SetActive(values[7] == bool.TrueString);
            m_PointSizeField.text = values[8];
        }

        /// <summary>
        /// The Apply button's handler.
        /// </summary>
        public void Apply()
        {
            var f = m_TransformFields;
            m_Presenter.SetTransformation(f[0].text, f[1].text, f[2].text, f[3].text, f[4].text, f[5].text, f[6].text);
            if (m_PointSizeField.gameObject.activeSelf)
                m_Presenter.SetPointCloudSize(m_PointSizeField.text);
            UpdateFromPresenter();
        }
    }
}
