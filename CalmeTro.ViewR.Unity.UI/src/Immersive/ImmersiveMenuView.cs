/*
 * Drives a radial controller menu whose entries come from an ImmersiveMenuPresenter. Each entry is
 * rebuilt as a pie-slice button, and the touchpad direction picks the slice under a rotating
 * indicator. Awake colours the ring, wires up the presenter and hooks controller input once the
 * parent ControllerPresenter is initialized. It then deactivates the menu. Touch and click
 * handlers act only while the object is active, and a press passes the selected entry to the
 * presenter's ButtonClicked.
 */
namespace CalmeTro.ViewR.Unity.UI.Immersive {
	using CalmeTro.ViewR.Unity.VR;
    using CalmeTro.ViewR.Common.Devices;
    using CalmeTro.ViewR.Unity.Common;
    using CalmeTro.ViewR.Unity.Common.UI;
    using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using Zenject;

	public class ImmersiveMenuView : MonoBehaviour, IImmersiveMenu {
        private VR.HmdConfiguration.HmdConfig m_HmdConfig;

        [SerializeField]
		private string m_menuName = "LeftController";		

		[SerializeField]
		private Transform m_directionIndicator;
		[SerializeField]
		private Transform m_content;
		[SerializeField]
		private Transform m_outerRing;

		[SerializeField]
		private Text m_infoText;

		public ImmersiveMenuPresenter MenuPresenter { get; set; }

		public bool IsEnabled { get { return MenuPresenter.IsEnabled; } set { MenuPresenter.IsEnabled = value; } }
		public string MenuName { get { return m_menuName; } set { m_menuName = value; } }

		public Transform DirectionIndicator { get { return m_directionIndicator; } set { m_directionIndicator = value; } }
		public Transform Content { get { return m_content; } set { m_content = value; } }
		public Transform OuterRing { get { return m_outerRing; } set { m_outerRing = value; } }
		public Text InfoText { get { return m_infoText; } set { m_infoText = value; } }
		
		private System.Collections.Generic.List<ImmersiveMenuViewButton> m_buttons = new System.Collections.Generic.List<ImmersiveMenuViewButton>();
		private ImmersiveMenuViewButton m_selectedButton;

		private static readonly string m_backgroundColor = "BackgroundDisabled";
		private static readonly string m_directionIndicatorColor = "Highlight";

		[Inject]
		public void Init(VR.HmdConfiguration.HmdConfig hmdConfig) {
			m_HmdConfig = hmdConfig;
		}

		private void Awake()
		{
			// First throws if either colour identifier is missing from the loaded CIData.
			var ciData = AssetBundleProvider.GetAssetBundle("cidata").LoadAsset<CIData>("CIData");
			m_outerRing.GetComponent<Image>().color = ciData.Colors.First(s => s.Identifier == m_backgroundColor).Value;
			m_directionIndicator.GetComponent<Image>().color = ciData.Colors.First(s => s.Identifier == m_directionIndicatorColor).Value;
			MenuPresenter = new ImmersiveMenuPresenter(m_menuName, this);
            MenuPresenter.EntriesChanged += MenuPresenter_EntriesChanged;
            MenuPresenter.Refresh();

            // Input is hooked now if the parent controller is ready, otherwise when its
            // Initialized event fires.
            if (GetComponentInParent<ControllerPresenter>().IsInitalized)
				ControllerPresenter_Initalization();
			else
				GetComponentInParent<ControllerPresenter>().Initialized += ControllerPresenter_Initalization;
		    gameObject.SetActive(false);
		}
	    
	    public void OnEnable()
	    {
	        // A zero touch resets the indicator to angle 0 and recomputes the selection each time
	        // the menu opens.
	        OnTouchPositionChanged(new Vector2(0,0));
	        RepositionMenuIfNeeded();
	    }
	    
	    private void RepositionMenuIfNeeded()
	    {
	        // In grab mode only the height is forced to 0.03, keeping x and z; otherwise the HMD
	        // config offset applies. Rotation always comes from the config.
	        if (GetComponentInParent<ControllerPresenter>().ModeController.CurrentMode is VR.Mode.GrabMode)
	        {
	            var position = gameObject.transform.localPosition;
	            position = new Vector3(position.x, 0.03f, position.z);
	            gameObject.transform.localPosition = position;
	        }
	        else
	            gameObject.transform.localPosition = m_HmdConfig.UiOffsetTranslation;

	        gameObject.transform.localRotation = m_HmdConfig.UiOffsetRotation;
	    }

	    private void ControllerPresenter_Initalization() {
			GetComponentInParent<IController>().AddListener<bool>(ControllerInputIdentifier.TriggerButton, OnClickChanged);
			GetComponentInParent<IController>().AddListener<bool>(ControllerInputIdentifier.TouchPadButton, OnClickChanged);
			GetComponentInParent<IController>().AddListener<Vector2>(ControllerInputIdentifier.TouchPad, OnTouchPositionChanged);
			// Unsubscribes itself so the event path adds the listeners only once.
			GetComponentInParent<ControllerPresenter>().Initialized -= ControllerPresenter_Initalization;
        }

		private void OnClickChanged(bool value) {
			// Acts only on a press (true), not on release.
			if (gameObject.activeSelf & value && m_selectedButton != null) {
				MenuPresenter.ButtonClicked(m_selectedButton.Entry);
			}
		}

		private void MenuPresenter_EntriesChanged(ViewR.Utils.TreeStructureItem<ImmersiveMenuPresenter.ImmersiveMenuEntry>[] entries) {
			m_selectedButton = null;

			foreach (var vButton in m_buttons)
				Destroy(vButton.gameObject);
			m_buttons.Clear();

			var sortedItems = entries.OrderByDescending(s => s.Element.Order).ToArray();
			var numElements = sortedItems.Length;
			// Each slice fills 1/n of the circle, starting at -180/n and stepping 360/n in integer
			// degrees; 4 entries start at -45, 45, 135 and 225. With no entries the loop never
			// runs, so no division by zero is reached.
			var angle = numElements > 0 ? -180 / numElements : 180;
			foreach (var entry in sortedItems) {
				m_buttons.Add(ImmersiveMenuViewButton.Create(m_content, entry, 1f / numElements, angle));
				angle += 360 / numElements;
			}
		}

		private void OnTouchPositionChanged(Vector2 touchPosition) {
			if (gameObject.activeSelf) {
				// Y is flipped, the angle is measured from straight down, and it becomes 360 minus
				// itself when the cross product's z is positive, giving 0 to 360. Touch (1, 0): 90
				// degrees from down, cross z is 1, so 270.
				var dir = new Vector2(touchPosition.x, -touchPosition.y);
				var angle = 0f;
				if (dir != Vector2.zero) {
					angle = Vector2.Angle(Vector2.down, dir);
					var sign = Vector3.Cross(Vector2.down, dir).z;
					if (sign > 0)
						angle = 360 - angle;
				}
				m_directionIndicator.localRotation = Quaternion.Euler(0, 0, angle);

				m_selectedButton = null;
				foreach (var vButton in m_buttons) {
					// A slice is selectable only if it has no command or its command can execute;
					// if several match, the last one stays selected and named.
					if (vButton.IsInside(angle) && (vButton.Entry.Element.Command == null || (vButton.Entry.Element.Command != null && vButton.Entry.Element.Command.CanExecute(null)))) {
						vButton.IsHighlighted = true;
						m_selectedButton = vButton;
						m_infoText.text = vButton.Entry.Element.Name;
					} else {
						vButton.IsHighlighted = false;
					}
				}
				// With nothing selected, the info text falls back to the last segment of the
				// presenter's current path.
				if (m_selectedButton == null)
					m_infoText.text = MenuPresenter.CurrentPath.Split('/').LastOrDefault();
			}
		}
	}
}
