/*
 * Opens an info pad for the user's current selection. Init wires the gizmo user's selector so that
 * every active-item change is forwarded to the pad. A click runs the base command and Click
 * handling first, then asks the pad to show the active item at the button's pose. Position and
 * rotation are converted to right-handed coordinates by COSConverter before they are passed on.
 */
using CalmeTro.ViewR.Common.Selection;
using UnityEngine;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    public class InfoViewButton : GizmoButton
    {
        private readonly COSConverter m_CosConverter = new COSConverter();
        private GameObject m_instance;
        private IRuntimePad m_Pad;

        public ISelector Selector { get; private set; }
        public IGizmo Gizmo { get; private set; }

        /// <summary>
        /// Must run before any click or selection event, since m_Pad and Selector are later used
        /// without null checks. gizmo.User.Selector must be non-null.
        /// </summary>
        public void Init(IGizmo gizmo, IRuntimePad pad)
        {
            Gizmo = gizmo;
            Selector = gizmo.User.Selector;
            m_Pad = pad;
            Selector.ActiveItemChanged +=SelectorOnActiveItemChanged;
        }

        private void SelectorOnActiveItemChanged(object sender, ActiveItemChangedEventArgs e)
        {
            m_Pad.HandleSelectionChanged(Selector.ActiveItem);
        }

        public override void OnClick(VRPointerEventData e)
        {
            base.OnClick(e);
            // Passes the button's converted world position and rotation as placement for the
            // content.
            m_Pad.ShowContent(Selector.ActiveItem, Gizmo.User, m_CosConverter.TransformPointToRHS(transform.position), m_CosConverter.TransformQuaternionToRHS(transform.rotation));
        }

        protected void OnDisable()
        {
            if (m_instance == null) return;
            m_instance.gameObject.SetActive(false);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Selector is null if Init never ran.
            if (Selector != null) Selector.ActiveItemChanged -= SelectorOnActiveItemChanged;
            if (m_instance != null) Destroy(m_instance);
        }

        public bool IsInfoAvailable(ISelectable selectable)
        {
            return m_Pad.IsInformationAvailable(selectable);
        }

        public interface IInfoView
        {
            void AddElement(string name, string value);
        }
    }
}
