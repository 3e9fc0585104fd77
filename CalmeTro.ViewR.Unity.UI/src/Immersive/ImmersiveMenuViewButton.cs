/*
 * Builds one pie-slice button of the radial menu. Create adds a filled circular Image stretched
 * over its parent, rotates it to a start angle and records the slice's angular range. It then
 * places an optional icon inside the slice. IsInside tests a touch angle against that range, and
 * IsHighlighted swaps the slice colour between two CIData entries.
 */
namespace CalmeTro.ViewR.Unity.UI.Immersive {
    using CalmeTro.ViewR.Unity.Common;
    using CalmeTro.ViewR.Unity.Common.UI;
    using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;

	public class ImmersiveMenuViewButton : MonoBehaviour {
		private static readonly string m_spritePath = @"Sprites/UI/CircleHole512_2";
		private static readonly string m_materialPath = @"Materials/UI/ControllerUI";

		private static readonly string m_defaultColor = "Background";
		private static readonly string m_highlightedColor = "Highlight";
		private static readonly string m_disabledColor = "BackgroundDisabled";
		private bool m_isHighlighted;

		private CIData m_ciData;

		public ViewR.Utils.TreeStructureItem<ImmersiveMenuPresenter.ImmersiveMenuEntry> Entry { get; set; }
        public float MinAngle { get; private set; }
        public float MaxAngle { get; private set; }

        public bool IsHighlighted {
			get { return m_isHighlighted; }
			set {
				m_isHighlighted = value;
				SetHighlighted(value);
			}
		}

		public Image IconImage { get; set; }

		public bool IsInside(float angle) {
			// A full circle, as with a single entry whose fill is 1, accepts every angle.
			if (MaxAngle - MinAngle >= 360f)
				return true;
			// Tests the distance from the slice middle. Min -45 and Max 45 give half-width 45 and
			// middle 0, so 30 is inside, while 315 (45 away) is not because the edge is excluded.
			var halfWidth = Mathf.Abs(Mathf.DeltaAngle(MinAngle, MaxAngle)) * 0.5f;
			var middle = MinAngle + halfWidth;
			var difference = Mathf.Abs(Mathf.DeltaAngle(middle, angle));
			return difference < halfWidth;
		}

		private void SetHighlighted(bool highlighted) {
			var color = m_ciData.Colors.First(s => s.Identifier == (highlighted ? m_highlightedColor : m_defaultColor)).Value;
			
            // Both highlight states use 75% opacity.
            color.a = 0.75f;
			
			GetComponent<Image>().color = color;
		}

		public static ImmersiveMenuViewButton Create(Transform parent, ViewR.Utils.TreeStructureItem<ImmersiveMenuPresenter.ImmersiveMenuEntry> entry, float fillAmount, float zAngle) {
			var newGameObject = new GameObject("NewButton", typeof(Image));
			var button = newGameObject.AddComponent<ImmersiveMenuViewButton>();

			RectTransform newRectTransform = (RectTransform) newGameObject.transform;
			newRectTransform.SetParent(parent);      
			newRectTransform.localScale = Vector3.one;
            newRectTransform.anchorMin = Vector2.zero;
            newRectTransform.anchorMax = Vector2.one;
			newRectTransform.localPosition = Vector3.zero;
            newRectTransform.offsetMax = new Vector2(0f, 0f);
            newRectTransform.offsetMin = new Vector2(0f, 0f);

            button.Entry = entry;
			// Each button loads its own CIData reference from the asset bundle.
			button.m_ciData = AssetBundleProvider.GetAssetBundle("cidata").LoadAsset<CIData>("CIData");
			// SetBackground must run before SetIcon, which reads the MinAngle and MaxAngle it
			// sets.
			SetBackground(button, fillAmount, zAngle);
			SetIcon(button, entry.Element.Icon);

			return button;
		}

		private static void SetBackground(ImmersiveMenuViewButton button, float fillAmount, float zAngle) {
			var image = button.GetComponent<Image>();
			image.sprite = Resources.Load<Sprite>(m_spritePath);
			image.material = Resources.Load<Material>(m_materialPath);
			image.color = button.m_ciData.Colors.First(s => s.Identifier == m_defaultColor).Value;

			image.type = Image.Type.Filled;
			image.fillAmount = fillAmount;
			// The fill starts at the top and runs counter-clockwise over fillAmount of the circle,
			// before the zAngle rotation is applied.
			image.fillOrigin = (int)Image.Origin360.Top;
			image.fillClockwise = false;

			image.transform.localRotation = Quaternion.Euler(0, 0, zAngle);
            button.MaxAngle = zAngle + (fillAmount * 360f);
		    button.MinAngle = zAngle;
		}

		private static void SetIcon(ImmersiveMenuViewButton button, Sprite pIcon) {
			// A fresh button from Create has no icon yet, so nothing is destroyed on that path.
			if (button.IconImage != null)
				Destroy(button.IconImage.gameObject);

			if (pIcon != null) {
				var iconGameObject = new GameObject("Icon", typeof(Image));
				iconGameObject.transform.SetParent(button.transform);
				button.IconImage = iconGameObject.GetComponent<Image>();
				button.IconImage.sprite = pIcon;
                button.IconImage.material = Resources.Load<Material>(m_materialPath);
                
				RectTransform iconRectTransform = (RectTransform) iconGameObject.transform;
				iconRectTransform.localScale = Vector3.one;
			    iconRectTransform.sizeDelta = new Vector2(90f,90f);
				iconRectTransform.anchorMin = new Vector2(0.5f, 0.5f);
				iconRectTransform.anchorMax = new Vector2(0.5f, 0.5f);

				// The icon lies along roughly half the span plus 90 degrees, at twice the 90-unit
				// width. A 90-degree slice gives about 133.9 degrees at distance 180.
				var angle = ((button.MaxAngle - button.MinAngle) / 2.05f) + 90f;
				var angleVec = new Vector2(Mathf.Cos(angle * Mathf.Deg2Rad), Mathf.Sin(angle * Mathf.Deg2Rad));
				iconRectTransform.localPosition = angleVec * iconRectTransform.rect.width * 2;

				// Cancels the slice's own z rotation so the icon is not turned with it.
				iconRectTransform.localRotation = Quaternion.Euler(0, 0, -button.transform.localRotation.eulerAngles.z);
			}
		}
	}
}
