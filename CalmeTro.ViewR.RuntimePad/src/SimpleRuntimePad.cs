namespace CalmeTro.ViewR.RuntimePad
{
    using CalmeTro.ViewR.Pad;
    using CalmeTro.ViewR.Unity.VR.VREvents;
    using System;
    using UnityEngine;

    /// <summary>
    /// Single panel runtimepad
    /// </summary>
    public class SimpleRuntimePad : RuntimePadBase
    {
        private IPadBrowserInterface m_BrowserInterface;
        private ClosePadButton m_CloseButton;
        private PadResizeButton m_ResizeButton;

        /// <summary>
        /// Triggered when the loaded url source is loaded
        /// </summary>
        public event EventHandler UrlLoaded;

        /// <summary>
        /// Gets or sets boolean to enable or disable close button
        /// </summary>
        public bool IsCloseButtonVisible
        {
            get => m_IsCloseButtonVisible;
            set
            {
                m_IsCloseButtonVisible = value;
                HandleCloseButtonVisibility(value);
            }
        }

        /// <summary>
        /// Gets or sets the source of the loaded html file
        /// </summary>
        public string LoadedSource { get; set; }

        /// <summary>
        /// Gets or sets boolean to enable or disable the runtime pad to be resizeable
        /// </summary>
        public bool IsResizeable
        {
            get => m_IsResizeable;
            set
            {
                m_IsResizeable = value;
                HandleResizeButtonVisibility(value);
            }
        }

        /// <summary>
        /// Gets or sets the state of the Collider Component.
        /// </summary>
        public override bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Gets or sets the state of the drag recognizer
        /// </summary>
        public bool IsDraggable { get; set; } = true;

        /// <summary>
        /// Determines whether the close button is visible
        /// </summary>
        private bool m_IsCloseButtonVisible = true;

        /// <summary>
        /// Gets or sets the property to determine whether the pad is resizeable
        /// </summary>
        private bool m_IsResizeable = true;

        /// <summary>
        /// Unity Event Function for initialization
        /// </summary>
        public void Awake()
        {
            // Looked up in Awake so a LoadedSource set in the inspector can be loaded before Start
            // runs.
            m_BrowserInterface = gameObject.GetComponentInChildren<IPadBrowserInterface>();
            if (m_BrowserInterface != null)
            {
                m_BrowserInterface.UrlLoaded += BrowserInterfaceUrlLoaded;
            }

            m_CloseButton = gameObject.GetComponentInChildren<ClosePadButton>();
            if (m_CloseButton != null)
            {
                m_CloseButton.Clicked += CloseButtonClicked;
            }

            m_ResizeButton = gameObject.GetComponentInChildren<PadResizeButton>();

            // Only loads when a source was set before Awake; LoadSource also ignores empty
            // strings.
            if (LoadedSource != null)
            {
                LoadSource(LoadedSource);
            }
        }

        /// <summary>
        /// Unity Event Function
        /// </summary>
        private void Start()
        {
            SetupPad();
        }

        /// <summary>
        /// Load Filepath
        /// </summary>
        /// <param name="source">filepath to the source file</param>
        public void LoadSource(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                LoadedSource = source;

                // Looks the browser up again when LoadSource is called before Awake has run.
                if (m_BrowserInterface == null)
                {
                    m_BrowserInterface = gameObject.GetComponentInChildren<IPadBrowserInterface>();
                }

                m_BrowserInterface.LoadUrl(source);
            }
        }

        /// <summary>
        /// Reaction to the close button clicked event
        /// </summary>
        private void CloseButtonClicked()
        {
            // A hidden close button cannot close the pad, even if its click event still fires.
            if (IsCloseButtonVisible)
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Reaction to the url loaded event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void BrowserInterfaceUrlLoaded(object sender, EventArgs e)
        {
            UrlLoaded?.Invoke(sender, e);
        }

        /// <summary>
        /// Handle close button to enable or disable visibility
        /// </summary>
        /// <param name="isActive">determines if to show the close button or not</param>
        private void HandleCloseButtonVisibility(bool isActive)
        {
            // Buttons are found in Awake, so setting this property earlier only stores the value
            // and does not touch the button.
            if (m_CloseButton != null && m_CloseButton.gameObject != null)
            {
                m_CloseButton.gameObject.SetActive(isActive);
            }
        }

        /// <summary>
        /// Handle resize button to enable or disable visibility
        /// </summary>
        /// <param name="isActive">determines if to show the resize button or not</param>
        private void HandleResizeButtonVisibility(bool isActive)
        {
            if (m_ResizeButton == null || m_ResizeButton.gameObject == null)
            {
                return;
            }

            // Disables resizing as well as hiding the button, so an active drag on it stops
            // working too.
            m_ResizeButton.IsResizingAllowed = isActive;
            m_ResizeButton.gameObject.SetActive(isActive);
        }

        /// <summary>
        /// Called when a drag operation
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public override void OnDrag(VRPointerEventData e)
        {
            // IsDraggable also gates the hover highlight below, so a non-draggable pad gives no
            // pointer feedback.
            if (IsDraggable)
            {
                base.OnDrag(e);
            }
        }

        /// <summary>
        /// Called when the Ray pointer enter the panel collider
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public override void OnVRPointerEnter(VRPointerEventData e)
        {
            if (IsDraggable)
            {
                base.OnVRPointerEnter(e);
            }
        }

        /// <summary>
        /// Called when the Ray pointer exit the panel collider
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public override void OnVRPointerExit(VRPointerEventData e)
        {
            // Must match the enter gate; if IsDraggable changes while hovered, the highlight
            // material can stay on.
            if (IsDraggable)
            {
                base.OnVRPointerExit(e);
            }
        }
    }
}
