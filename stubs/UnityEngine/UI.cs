// Stands in for Unity's UnityEngine.Events (UnityEvent, UnityAction), UnityEngine.EventSystems
// (pointer event interfaces, EventSystem) and UnityEngine.UI (Graphic, Image, Text, Selectable,
// Button, InputField, Outline, LayoutRebuilder): widgets hold their data; a Button invokes onClick
// when clicked (host side: button.onClick.Invoke() or OnPointerClick). Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public class UnityEvent
    {
        [NonSerialized] readonly List<UnityAction> m_Calls = new List<UnityAction>();
        // The event's entries in a scene or prefab (On Click): a copy of the prefab calls its own copy of the target.
        [SerializeField] List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();
        public void AddListener(UnityAction call) => m_Calls.Add(call);
        public void RemoveListener(UnityAction call) => m_Calls.Remove(call);
        /// <summary>Host side: an entry as the scene or prefab holds it (the editor's UnityEventTools.AddPersistentListener).</summary>
        public void AddPersistentListener(UnityAction call) => m_PersistentCalls.Add(new PersistentCall { Target = (Object)call.Target, Method = call.Method.Name });
        public void Invoke()
        {
            foreach (var p in m_PersistentCalls.ToArray()) p.Target.GetType().GetMethod(p.Method, Type.EmptyTypes).Invoke(p.Target, null);
            foreach (var c in m_Calls.ToArray()) c();
        }
    }

    [Serializable]
    internal sealed class PersistentCall
    {
        public Object Target;
        public string Method;
    }

    [Serializable]
    public abstract class UnityEvent<T0>
    {
        [NonSerialized] readonly List<UnityAction<T0>> m_Calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => m_Calls.Add(call);
        public void RemoveListener(UnityAction<T0> call) => m_Calls.Remove(call);
        public void Invoke(T0 arg0) { foreach (var c in m_Calls.ToArray()) c(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    public class PointerEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        // Pointer ids of the mouse buttons (Unity keeps these constants on PointerInputModule).
        public const int kMouseLeftId = -1, kMouseRightId = -2, kMouseMiddleId = -3;
        public PointerEventData(EventSystem eventSystem) { }
        public int pointerId { get; set; } = kMouseLeftId;
        public InputButton button { get; set; }
        public Vector2 position { get; set; }
    }

    public class EventSystem : MonoBehaviour
    {
        static readonly List<EventSystem> s_Systems = new List<EventSystem>();
        public static EventSystem current => s_Systems.LastOrDefault(s => s.IsAlive);
        void OnEnable() => s_Systems.Add(this);
        void OnDisable() => s_Systems.Remove(this);
        /// <summary>Host side: the UI object under the mouse pointer (none by default).</summary>
        public GameObject PointerOverGameObject { get; set; }
        public bool IsPointerOverGameObject() => PointerOverGameObject != null && PointerOverGameObject.activeInHierarchy;
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutSelfController : ILayoutController { }

    // Rebuilds marked layouts at the end of the frame (before drawing, as Unity does): every layout
    // controller of the rect and beneath it gets SetLayoutHorizontal, then SetLayoutVertical.
    public class LayoutRebuilder
    {
        static readonly List<RectTransform> s_Pending = new List<RectTransform>();
        public static void MarkLayoutForRebuild(RectTransform rect) { if (rect != null && !s_Pending.Contains(rect)) s_Pending.Add(rect); }
        internal static void RunPending()
        {
            var list = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (var r in list)
            {
                if (r == null) continue;
                Control(r, c => c.SetLayoutHorizontal());
                Control(r, c => c.SetLayoutVertical());
            }
        }
        static void Control(Transform t, Action<ILayoutController> action)
        {
            if (!t.gameObject.activeInHierarchy) return;
            foreach (var c in t.GetComponents<ILayoutController>()) if (!(c is Behaviour b) || b.isActiveAndEnabled) action(c);
            for (int i = 0; i < t.childCount; i++) Control(t.GetChild(i), action);
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : MonoBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
    }

    public class Image : Graphic
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum Origin360 { Bottom = 0, Right = 1, Top = 2, Left = 3 }
        public Sprite sprite { get; set; }
        public Type type { get; set; }
        public float fillAmount { get => m_Fill; set => m_Fill = Mathf.Clamp01(value); }
        float m_Fill = 1f;
        public bool fillClockwise { get; set; } = true;
        public int fillOrigin { get; set; }
        public bool preserveAspect { get; set; }
    }

    public class Text : Graphic
    {
        string m_Text = "";
        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; }
    }

    public class Selectable : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
    {
        public bool interactable { get; set; } = true;
        public Image image { get; set; }
        public virtual void Select() { }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        // A left click on an active, interactable button invokes onClick, as in Unity.
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left && isActiveAndEnabled && interactable) onClick.Invoke();
        }
    }

    public class InputField : Selectable
    {
        string m_Text = "";
        public string text { get => m_Text; set => m_Text = value ?? ""; }
    }

    public class Outline : MonoBehaviour { }
}

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
    public class GUIStyle { }
}
