/*
 * Provides test versions of the collaboration interfaces that hold their values in settable
 * properties, so a test can set what the Unity side would report and read back what the
 * collaboration code writes. FrameDispatcher collects actions from any thread in a concurrent
 * queue and runs them only when a test calls Pump, so main-thread work happens at a point the test
 * chooses. The other classes record calls (FakeCutplane.Received), raise events
 * (FakeAvatarRepresenter), or return fixed names and bytes (FakeAvatarFile).
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    // The Unity side of one ViewR instance (031's CutplaneData, CameraInterface, ControllerInterface,
    // ViewportInterface, AvatarRepresenter, AvatarFile, ViewRUser and the main-thread dispatcher),
    // reduced to the values the 028/030 classes read and write.

    /// <summary>Actions queued from network threads run when the frame loop pumps, as on Unity's main thread.</summary>
    public class FrameDispatcher : IUIThreadDispatcher
    {
        /// <summary>
        /// A concurrent queue lets other threads enqueue while Pump drains it.
        /// </summary>
        private readonly ConcurrentQueue<Action> m_Queue = new ConcurrentQueue<Action>();

        public void Enqueue(Action action) => m_Queue.Enqueue(action);

        /// <summary>
        /// The returned task is completed by a continuation on the function's task, so it finishes
        /// only after Pump runs the function and that task ends, not when the action is queued.
        /// </summary>
        public Task MainThreadExecuteAsync(Func<Task> function)
        {
            var done = new TaskCompletionSource<bool>();
            Enqueue(() => function().ContinueWith(t => done.SetResult(true)));
            return done.Task;
        }

        /// <summary>
        /// The action runs during a later Pump call, and the returned task completes right after
        /// it.
        /// </summary>
        public Task MainThreadExecuteAsync(Action action, bool executeInlineOnMainThread)
        {
            var done = new TaskCompletionSource<bool>();
            Enqueue(() => { action(); done.SetResult(true); });
            return done.Task;
        }

        public void Pump()
        {
            // The loop runs until the queue is empty, so actions queued by earlier actions during
            // the same Pump also run.
            while (m_Queue.TryDequeue(out var action))
                action();
        }
    }

    /// <summary>
    /// Tests set the cutplane properties as the local state, while Received logs each remote update
    /// passed to SetCutplane.
    /// </summary>
    public class FakeCutplane : ICutplaneData
    {
        public bool CutplaneChanged { get; set; }
        public bool ActiveSelf { get; set; }
        public Vector3 LocalPosition { get; set; } = Vector3.Zero;
        public Quaternion LocalRotation { get; set; } = Quaternion.Identity();
        public List<(bool, Vector3, Quaternion)> Received { get; } = new List<(bool, Vector3, Quaternion)>();

        public void SetCutplane(bool activeSelf, Vector3Payload localPosition, QuaternionPayload localRotation)
        {
            // SetCutplane only records the call; ActiveSelf, LocalPosition and LocalRotation stay
            // unchanged. The payload arguments are converted to Vector3 and Quaternion implicitly
            // to fit the tuple.
            Received.Add((activeSelf, localPosition, localRotation));
        }
    }

    public class FakeCamera : ICameraInterface
    {
        public Vector3Payload Position { get; set; } = new Vector3Payload();
        /// <summary>
        /// W = 1 makes the default an identity rotation rather than an all-zero quaternion.
        /// </summary>
        public QuaternionPayload Rotation { get; set; } = new QuaternionPayload { W = 1 };
        public Vector3Payload FeetPosition { get; set; } = new Vector3Payload();
        public QuaternionPayload FeetRotation { get; set; } = new QuaternionPayload { W = 1 };
        public bool Moved { get; set; }
    }

    public class FakeController : IControllerInterface
    {
        public Vector3Payload Position { get; set; } = new Vector3Payload();
        public QuaternionPayload Rotation { get; set; } = new QuaternionPayload { W = 1 };
        public Vector3Payload RayOffsetTranslation { get; set; } = new Vector3Payload();
        public QuaternionPayload RayOffsetRotation { get; set; } = new QuaternionPayload { W = 1 };
        public float PointerLength { get; set; }
        public bool Teleport { get; set; }
        public bool GrabMode { get; set; }
        public bool Moved { get; set; }
    }

    public class FakeViewport : IViewportInterface
    {
        public Vector3Payload Position { get; set; } = new Vector3Payload();
        public QuaternionPayload Rotation { get; set; } = new QuaternionPayload { W = 1 };
        public bool IsEnabled { get; set; }
        public bool Moved { get; set; }
    }

    public class FakeAvatarRepresenter : IAvatarRepresenter
    {
        public event EventHandler<AvatarChangedEventArgs> OnAvatarChange;
        public string DisplayName { get; set; }
        public string AvatarName { get; set; }
        public int ChangedCount { get; set; }

        public void SelectAvatar(string avatarName, string displayName)
        {
            AvatarName = avatarName;
            DisplayName = displayName;
            // The names are stored before the event is raised, so handlers that read DisplayName
            // or AvatarName see the new values.
            OnAvatarChange?.Invoke(this, new AvatarChangedEventArgs(avatarName, displayName));
        }

        /// <summary>
        /// Incoming container bytes are ignored.
        /// </summary>
        public void LoadAvatar(byte[] container) { }
    }

    public class FakeAvatarFile : IAvatarFile
    {
        public string Default => "Default";
        public string TextureJpg => "texture.jpg";
        public string ModelZip => "model.zip";
        public string BlendshapesZip => "blendshapes.zip";
        public string PhotoJpg => "photo.jpg";
        public string ViewRDirectory => "";
        public string AvatarDirectory => "";

        public bool GetAvatarContainerPath(string avatarName, out string avatarPath)
        {
            // Always reports that no container file exists for the avatar.
            avatarPath = null;
            return false;
        }

        public string GetAvatarContainerFileName(string avatarName) => avatarName + ".avatar";
        /// <summary>
        /// The bytes are the UTF-8 encoding of the avatar name, so the bytes sent for an avatar
        /// identify which avatar they belong to.
        /// </summary>
        public byte[] GetAvatarBytes(string avatarName) => System.Text.Encoding.UTF8.GetBytes(avatarName);
        public string GetStreamingAssetPath() => "";
    }

    public class FakeSelector : ISelector
    {
        /// <summary>
        /// Both events have empty accessors: subscriptions are dropped and the events are never
        /// raised.
        /// </summary>
        public event EventHandler<ActiveItemChangedEventArgs> ActiveItemChanged { add { } remove { } }
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged { add { } remove { } }
        public ObservableList<ISelectable> SelectedItems { get; } = new ObservableList<ISelectable>();
        public ISelectorColors SelectorColors => null;
        public ISelectable ActiveItem { get; private set; }
        public bool HasTraversingHistory => false;

        /// <summary>
        /// Select only sets ActiveItem; SelectedItems is not changed.
        /// </summary>
        public void Select(ISelectable selectable)
        {
            ActiveItem = selectable;
        }

        public void ClearSelection() => ActiveItem = null;
        public void Remove(ISelectable selectable) { }
        public void LevelUp() { }
        public void LevelDown() { }
    }

    /// <summary>
    /// A user with a fixed name, a zero position, identity rotation and its own selector instance.
    /// </summary>
    public class FakeUser : IUser
    {
        public FakeUser(string name) { Username = name; }
        public string Username { get; }
        public Vector3 Position => Vector3.Zero;
        public Quaternion Rotation => Quaternion.Identity();
        public IUserData UserData => null;
        public ISelector Selector { get; } = new FakeSelector();
        public object UserHead => null;
    }
}
