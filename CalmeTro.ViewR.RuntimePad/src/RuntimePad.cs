/*
 * Shows a node's metadata on a Unity pad through a local HTML page in an embedded browser. Start
 * sets the pad up, starts loading the page and hides it. ShowContent and HandleSelectionChanged
 * rebuild a cache of entries from the node's IMetaDataProvider components and from
 * MetaDataGenerator. The cache is sent to the page as JSON messages on "/MetaInfo", either right
 * away if the page has finished loading or when UrlLoaded fires. ShowContent also places the pad
 * at an offset from the clicked button and converts that placement to Unity's left-handed axes.
 */
namespace CalmeTro.ViewR.RuntimePad
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CalmeTro.ViewR.Common.Component;
    using CalmeTro.ViewR.Common.Selection;
    using CalmeTro.ViewR.Common.User;
    using CalmeTro.ViewR.Data;
    using CalmeTro.ViewR.Data.Geometry;
    using CalmeTro.ViewR.MessageQueue;
    using CalmeTro.ViewR.Pad;
    using CalmeTro.ViewR.Transformation;
    using CalmeTro.ViewR.Unity.Utils;
    using CalmeTro.ViewR.ViewModel;
    using Newtonsoft.Json;

    /// <summary>
    /// RuntimePad for displaying metadata
    /// </summary>
    public class RuntimePad : RuntimePadBase, IRuntimePad
    {
        /// <summary>
        /// Converts computed positions and rotations to left-handed form before they are written to
        /// the Unity transform.
        /// </summary>
        private COSConverter m_COSConverter = new COSConverter();
        /// <summary>
        /// True between Show and Hide. HandleSelectionChanged only refreshes the content while this
        /// is set.
        /// </summary>
        private bool m_AllowedToShow = false;
        /// <summary>
        /// Holds the latest entries so they can be sent again whenever the page finishes loading,
        /// which means content chosen during a load still arrives.
        /// </summary>
        private List<MetaData> m_metaDataCache = new List<MetaData>();
        /// <summary>
        /// False from ReloadMetaInfoPage until UrlLoaded fires. While it is false, UpdateContent
        /// only fills the cache.
        /// </summary>
        private bool m_reloadComplete = false;
        private ClosePadButton m_CloseButton;
        private MetaDataGenerator m_MetaDataGenerator;

        /// <summary>
        /// Gets or sets a reference to the BrokerBehaviour for access to the MessageQueue
        /// </summary>
        public BrokerBehaviour Broker { get; set; }

        /// <summary>
        /// Gets or sets a reference to the Browserinterface
        /// </summary>
        public IPadBrowserInterface BrowserInterface { get; set; }

        /// <summary>
        /// Gets or sets the transform of the RuntimePad
        /// </summary>
        public Transformation.Transform Transform { get; private set; }

        /// <summary>
        /// Unity Event Function Start
        /// </summary>
        public void Start()
        {
            SetupPad();

            m_MetaDataGenerator = new MetaDataGenerator();
            Broker = gameObject.GetComponentInChildren<BrokerBehaviour>();
            BrowserInterface = gameObject.GetComponentInChildren<IPadBrowserInterface>();
            // The handler is subscribed before the load starts, so the completion of this first
            // load reaches BrowserInterfaceUrlLoaded.
            BrowserInterface.UrlLoaded += BrowserInterfaceUrlLoaded;
            ReloadMetaInfoPage();

            m_CloseButton = gameObject.GetComponentInChildren<ClosePadButton>();
            m_CloseButton.Clicked += CloseButtonClicked;

            // Hide comes last, so the pad starts invisible with m_AllowedToShow cleared.
            Hide();
        }

        private void ReloadMetaInfoPage()
        {
            m_reloadComplete = false;
            BrowserInterface.LoadUrl("localGame://pad/MetaInfo.html");
        }

        /// <summary>
        /// Shows the content specified by the selectable relative to the provided user
        /// </summary>
        /// <param name="selectable">Content to be displayed</param>
        /// <param name="user">User for which the content is displayed</param>
        /// <param name="buttonPosition">Position of the button that was clicked</param>
        /// <param name="buttonRotation">Rotation of the button that was clicked</param>
        public void ShowContent(ISelectable selectable, IUser user, Vector3 buttonPosition, Quaternion buttonRotation)
        {
            // Any exception is written to the console and swallowed. If UpdateContent throws, the
            // pad is neither moved nor shown.
            try
            {
                UpdateContent(selectable);
                UpdateTransform(user, buttonPosition, buttonRotation);
                Show();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private void UpdateContent(ISelectable selectable)
        {
            // Non-node selections leave the cache unchanged, so ShowContent still shows the pad
            // with its previous entries.
            if (!(selectable is INodeViewModel nodeViewModel))
            {
                return;
            }

            var metaDataList = new List<MetaData>();

            foreach (var metaDataProvider in nodeViewModel.ComponentContainer.GetComponentsOfType<IMetaDataProvider>())
            {
                metaDataList.AddRange(metaDataProvider.MetaData);
            }

            // A null result from the generator, meaning no bounding boxes were found, adds
            // nothing.
            metaDataList.AddRange((m_MetaDataGenerator.GetCombinedMetaDataForNode(nodeViewModel) ?? Enumerable.Empty<MetaData>()).ToList());

            m_metaDataCache.Clear();

            // When neither the providers nor the generator give any entries, a single placeholder
            // entry is cached so the page still has something to show.
            if (metaDataList != null && metaDataList.Any())
            {
                foreach (var metaData in metaDataList)
                {
                    m_metaDataCache.Add(metaData);
                }
            }
            else
            {
                m_metaDataCache.Add(new MetaData("Information", "General", "There is no information available."));
            }

            // If the page is still loading, BrowserInterfaceUrlLoaded sends the cache later.
            if (m_reloadComplete)
            {
                PushMetaDataToBrowser();
            }
        }

        /// <summary>
        /// Hide or show the runtimepad
        /// </summary>
        /// <param name="selectable">the selected object</param>
        public void HandleSelectionChanged(ISelectable selectable)
        {
            // A null selection hides the pad. A non-null selection only refreshes a pad that is
            // already shown, so a new selection never opens a hidden pad.
            if (selectable == null)
            {
                Hide();
            }
            else if (m_AllowedToShow)
            {
                Show();
                UpdateContent(selectable);
            }
        }

        /// <summary>
        /// check if there is information available to the object
        /// </summary>
        /// <param name="selectable">the selected object</param>
        /// <returns>true if there is information representing the object</returns>
        public bool IsInformationAvailable(ISelectable selectable)
        {
            // Only concrete NodeViewModel instances count, and availability depends only on
            // bounding boxes, not on IMetaDataProvider components.
            if (selectable is NodeViewModel nodeViewModel)
            {
                var boxes = BoundingBoxHelper.CollectBoundingBoxes(nodeViewModel, Space.Local);
                return boxes.Any();
            }

            return false;
        }

        private void BrowserInterfaceUrlLoaded(object sender, EventArgs args)
        {
            // Every completed load, including a reload, sends the whole cache again.
            m_reloadComplete = true;
            PushMetaDataToBrowser();
        }

        private void PushMetaDataToBrowser()
        {
            foreach (var metaData in m_metaDataCache)
            {
                // One message is sent per entry. For example, a Triangles entry becomes
                // {"Name":"Triangles","Category":"General","Value":"14"}, and a null Data gives a
                // null Value.
                Broker.Broker.EnqueMessage("/MetaInfo", JsonConvert.SerializeObject(new { Name = metaData.Name, Category = metaData.Category, Value = metaData.Data?.ToString() }));
            }
        }

        private void CloseButtonClicked()
        {
            Hide();
        }

        private void Show()
        {
            gameObject.SetActive(true);
            m_AllowedToShow = true;
        }

        private void Hide()
        {
            gameObject.SetActive(false);
            m_AllowedToShow = false;
        }

        private void UpdateTransform(IUser user, Vector3 buttonPosition, Quaternion buttonRotation)
        {
            var transform = CalculateTransform(user, buttonPosition, buttonRotation);
            // The scale is reset to 1.5 on every call, no matter what was set before.
            gameObject.transform.localScale = UnityEngine.Vector3.one * 1.5f;
            // Unity transforms are left-handed, so both the rotation and the position are
            // converted before they are assigned.
            gameObject.transform.localRotation = m_COSConverter.TransformQuaternionToLHS(transform.LocalRotation);
            gameObject.transform.localPosition = m_COSConverter.TransformPointToLHS(transform.LocalPosition);
        }

        private Data.Geometry.Transform CalculateTransform(IUser user, Vector3 buttonPosition, Quaternion buttonRotation)
        {
            var transform = new Data.Geometry.Transform();
            // The offset (0.5, -0.5, 0.5) is rotated by the button's rotation and then added to
            // its position. With no rotation and a button at (1, 2, 3), the pad goes to (1.5, 1.5,
            // 3.5).
            transform.LocalPosition = buttonPosition + (buttonRotation * new Vector3(0.5f, -0.5f, 0.5f));
            // Only the z Euler component of the user's rotation is kept, and the other two
            // components are zero.
            transform.LocalRotation = new Quaternion(0, 0, user.Rotation.ToEuler().z);

            return transform;
        }
    }
}
