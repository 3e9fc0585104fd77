// Stands in for Zenject's Unity side: MonoInstaller, SceneContext and GameObjectContext (install,
// inject the scene's or the object's MonoBehaviours, IInitializable in Start, ITickable and
// ILateTickable every frame from the stand-in's frame loop, IDisposable on destroy), and the
// container's component and prefab members (components are injected before their Awake).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Zenject
{
    // The Unity members of DiContainer/IInstantiator and of the From binders are extension methods
    // here, so that plain .NET users of the container never load UnityEngine.
    public static class DiContainerUnityExtensions
    {
        static DiContainer C(IInstantiator i) => (DiContainer)i;
        public static TContract InstantiateComponent<TContract>(this IInstantiator container, GameObject gameObject) where TContract : Component => (TContract)InstantiateComponent(container, typeof(TContract), gameObject, new object[0]);
        public static TContract InstantiateComponent<TContract>(this IInstantiator container, GameObject gameObject, IEnumerable<object> extraArgs) where TContract : Component => (TContract)InstantiateComponent(container, typeof(TContract), gameObject, extraArgs);
        public static Component InstantiateComponent(this IInstantiator container, Type componentType, GameObject gameObject) => InstantiateComponent(container, componentType, gameObject, new object[0]);
        public static Component InstantiateComponent(this IInstantiator container, Type componentType, GameObject gameObject, IEnumerable<object> extraArgs) => NewComponent(C(container), componentType, gameObject, DiContainer.Args(extraArgs));
        public static TContract InstantiateComponentOnNewGameObject<TContract>(this IInstantiator container) where TContract : Component => InstantiateComponentOnNewGameObject<TContract>(container, typeof(TContract).Name);
        public static TContract InstantiateComponentOnNewGameObject<TContract>(this IInstantiator container, string name) where TContract : Component => InstantiateComponent<TContract>(container, new GameObject(name));

        // The component is injected before its Awake, as Zenject does.
        internal static Component NewComponent(DiContainer container, Type componentType, GameObject gameObject, List<TypeValuePair> args)
        {
            Lifecycle.BeginBatch();
            try
            {
                var c = gameObject.AddComponent(componentType);
                container.InjectExplicit(c, args);
                return c;
            }
            finally { Lifecycle.EndBatch(); }
        }

        public static GameObject InstantiatePrefab(this IInstantiator container, UnityEngine.Object prefab) => InstantiatePrefab(container, prefab, null);
        public static GameObject InstantiatePrefab(this IInstantiator container, UnityEngine.Object prefab, Transform parentTransform)
        {
            var source = prefab as GameObject ?? (prefab as Component)?.gameObject ?? throw new ZenjectException("InstantiatePrefab needs a GameObject or a component of one.");
            Lifecycle.BeginBatch();
            try
            {
                var clone = parentTransform != null ? UnityEngine.Object.Instantiate(source, parentTransform) : UnityEngine.Object.Instantiate(source);
                InjectGameObject(C(container), clone);
                return clone;
            }
            finally { Lifecycle.EndBatch(); }
        }
        public static T InstantiatePrefabForComponent<T>(this IInstantiator container, UnityEngine.Object prefab) => InstantiatePrefab(container, prefab).GetComponentInChildren<T>(true);
        public static T InstantiatePrefabForComponent<T>(this IInstantiator container, UnityEngine.Object prefab, Transform parentTransform) => InstantiatePrefab(container, prefab, parentTransform).GetComponentInChildren<T>(true);

        // Injects the MonoBehaviours of a hierarchy; an object with a GameObjectContext is installed
        // as a child container of this one and injects its own part.
        public static void InjectGameObject(this DiContainer container, GameObject gameObject)
        {
            var context = gameObject.GetComponent<GameObjectContext>();
            if (context != null) { if (!context.HasInstalled) context.Construct(container); return; }
            foreach (var mb in gameObject.GetComponents<MonoBehaviour>())
                if (!(mb is Context)) container.LazyInjectInstance(mb);
            foreach (Transform child in gameObject.transform) InjectGameObject(container, child.gameObject);
        }

        // ---- binders ----
        static Type Concrete(FromBinder b) => b.Info.ConcreteType ?? b.Info.Contracts[0];
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOn(this FromBinder binder, GameObject gameObject) => FromNewComponentOn(binder, _ => gameObject);
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOn(this FromBinder binder, Func<InjectContext, GameObject> gameObjectGetter)
        {
            var type = Concrete(binder);
            var args = binder.Info.Arguments;
            return binder.Provide(ctx => NewComponent(ctx.Container, type, gameObjectGetter(ctx), args));
        }
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOnNewGameObject(this FromBinder binder) => FromNewComponentOnNewGameObject(binder, null);
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOnNewGameObject(this FromBinder binder, string name)
        {
            var type = Concrete(binder);
            var args = binder.Info.Arguments;
            return binder.Provide(ctx => NewComponent(ctx.Container, type, new GameObject(name ?? type.Name), args));
        }
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentOn(this FromBinder binder, GameObject gameObject)
        {
            var type = Concrete(binder);
            return binder.Provide(ctx => gameObject.GetComponent(type) ?? throw new ZenjectException($"No {type.Name} on '{gameObject.name}' ({ctx})."));
        }
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentInHierarchy(this FromBinder binder)
        {
            var type = Concrete(binder);
            return binder.Provide(ctx => (object)UnityEngine.Object.FindObjectsOfType(type).FirstOrDefault() ?? throw new ZenjectException($"No {type.Name} in the scene ({ctx})."));
        }
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentInNewPrefab(this FromBinder binder, UnityEngine.Object prefab)
        {
            var type = Concrete(binder);
            return binder.Provide(ctx => InstantiatePrefab(ctx.Container, prefab).GetComponentInChildren(type, true));
        }
    }

    public abstract class Context : MonoBehaviour
    {
        [SerializeField] List<MonoInstaller> _monoInstallers = new List<MonoInstaller>();
        [SerializeField] List<MonoInstaller> _installerPrefabs = new List<MonoInstaller>();
        readonly List<InstallerBase> m_NormalInstallers = new List<InstallerBase>();
        List<ITickable> m_Tickables = new List<ITickable>();
        List<ILateTickable> m_LateTickables = new List<ILateTickable>();
        bool m_Initialized;

        public IEnumerable<MonoInstaller> Installers { get => _monoInstallers; set => _monoInstallers = value.ToList(); }
        public IEnumerable<MonoInstaller> InstallerPrefabs { get => _installerPrefabs; set => _installerPrefabs = value.ToList(); }
        public IEnumerable<InstallerBase> NormalInstallers { get => m_NormalInstallers; set { m_NormalInstallers.Clear(); m_NormalInstallers.AddRange(value); } }
        public abstract DiContainer Container { get; }
        public bool HasInstalled { get; private set; }

        protected void InstallAndInject(DiContainer container, Action injectObjects)
        {
            HasInstalled = true;
            container.Bind<Context>().FromInstance(this);
            foreach (var installer in m_NormalInstallers) { container.Inject(installer); installer.InstallBindings(); }
            foreach (var prefab in _installerPrefabs.Where(p => p != null))
            {
                var go = UnityEngine.Object.Instantiate(prefab.gameObject, transform);
                var installer = go.GetComponent<MonoInstaller>();
                container.Inject(installer);
                installer.InstallBindings();
            }
            foreach (var installer in _monoInstallers.Where(i => i != null))
            {
                container.Inject(installer);
                if (installer.IsEnabled) installer.InstallBindings();
            }
            injectObjects();
            container.ResolveRoots();
        }

        // IInitializable runs once, in Start, as Zenject's kernel does; ticks follow every frame.
        protected virtual void Start() => Initialize();
        public void Initialize()
        {
            if (m_Initialized || Container == null) return;
            m_Initialized = true;
            foreach (IInitializable i in Container.ResolveAllLocal(typeof(IInitializable))) i.Initialize();
            m_Tickables = Container.ResolveAllLocal(typeof(ITickable)).Cast<ITickable>().ToList();
            m_LateTickables = Container.ResolveAllLocal(typeof(ILateTickable)).Cast<ILateTickable>().ToList();
        }
        protected virtual void Update() { foreach (var t in m_Tickables.ToArray()) t.Tick(); }
        protected virtual void LateUpdate() { foreach (var t in m_LateTickables.ToArray()) t.LateTick(); }
        protected virtual void OnDestroy()
        {
            if (Container == null || !m_Initialized) return;
            foreach (IDisposable d in Container.ResolveAllLocal(typeof(IDisposable)).Cast<object>().Reverse()) d.Dispose();
            foreach (ILateDisposable d in Container.ResolveAllLocal(typeof(ILateDisposable)).Cast<object>().Reverse()) d.LateDispose();
        }
    }

    // Runs before the scene's other scripts wake up, so they are injected before their Awake.
    [DefaultExecutionOrder(-9999)]
    public class SceneContext : Context
    {
        DiContainer m_Container;
        public override DiContainer Container => m_Container;
        public bool autoRun = true;
        public static DiContainer ParentContainerForNextScene { get; set; }

        void Awake() { if (autoRun) Run(); }

        public void Run()
        {
            if (HasInstalled) return;
            m_Container = new DiContainer(ParentContainerForNextScene);
            m_Container.Bind<SceneContext>().FromInstance(this);
            InstallAndInject(m_Container, () => { foreach (var root in gameObject.scene.GetRootGameObjects()) m_Container.InjectGameObject(root); });
        }
    }

    public class GameObjectContext : Context
    {
        DiContainer m_Container;
        public override DiContainer Container => m_Container;

        // Called when the parent container injects this object (scene injection or InstantiatePrefab).
        [Inject]
        public void Construct(DiContainer parentContainer)
        {
            if (HasInstalled) return;
            m_Container = parentContainer.CreateSubContainer();
            m_Container.Bind<GameObjectContext>().FromInstance(this);
            InstallAndInject(m_Container, () =>
            {
                foreach (var mb in GetComponents<MonoBehaviour>()) if (!(mb is Context)) m_Container.LazyInjectInstance(mb);
                foreach (Transform child in transform) m_Container.InjectGameObject(child.gameObject);
            });
        }
    }

    public abstract class MonoInstallerBase : MonoBehaviour, IInstaller
    {
        [Inject] protected DiContainer Container { get; set; }
        public virtual bool IsEnabled => enabled;
        public virtual void InstallBindings() => throw new NotImplementedException();
    }
    public class MonoInstaller : MonoInstallerBase { }
}
