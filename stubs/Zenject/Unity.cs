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
    public interface IInstantiator
    {
        T Instantiate<T>();
        T Instantiate<T>(IEnumerable<object> extraArgs);
        object Instantiate(Type concreteType);
        object Instantiate(Type concreteType, IEnumerable<object> extraArgs);
        TContract InstantiateComponent<TContract>(GameObject gameObject) where TContract : Component;
        TContract InstantiateComponent<TContract>(GameObject gameObject, IEnumerable<object> extraArgs) where TContract : Component;
        Component InstantiateComponent(Type componentType, GameObject gameObject);
        GameObject InstantiatePrefab(UnityEngine.Object prefab);
        GameObject InstantiatePrefab(UnityEngine.Object prefab, Transform parentTransform);
    }

    public partial class DiContainer
    {
        public TContract InstantiateComponent<TContract>(GameObject gameObject) where TContract : Component => (TContract)InstantiateComponent(typeof(TContract), gameObject, new object[0]);
        public TContract InstantiateComponent<TContract>(GameObject gameObject, IEnumerable<object> extraArgs) where TContract : Component => (TContract)InstantiateComponent(typeof(TContract), gameObject, extraArgs);
        public Component InstantiateComponent(Type componentType, GameObject gameObject) => InstantiateComponent(componentType, gameObject, new object[0]);
        public Component InstantiateComponent(Type componentType, GameObject gameObject, IEnumerable<object> extraArgs) => InstantiateComponentExplicit(componentType, gameObject, Args(extraArgs));
        public TContract InstantiateComponentOnNewGameObject<TContract>() where TContract : Component => InstantiateComponentOnNewGameObject<TContract>(typeof(TContract).Name);
        public TContract InstantiateComponentOnNewGameObject<TContract>(string name) where TContract : Component => InstantiateComponent<TContract>(new GameObject(name));

        internal Component InstantiateComponentExplicit(Type componentType, GameObject gameObject, List<TypeValuePair> args)
        {
            Lifecycle.BeginBatch();
            try
            {
                var c = gameObject.AddComponent(componentType);
                m_Injected.Add(c);
                InjectWith(c, args);
                return c;
            }
            finally { Lifecycle.EndBatch(); }
        }
        void InjectWith(object obj, List<TypeValuePair> args)
        {
            var pending = args.ToList();
            InjectMembers(obj, pending, null);
            if (pending.Count > 0) throw new ZenjectException($"Passed unnecessary parameters when injecting into '{obj.GetType().Name}'.");
        }

        public GameObject InstantiatePrefab(UnityEngine.Object prefab) => InstantiatePrefab(prefab, null);
        public GameObject InstantiatePrefab(UnityEngine.Object prefab, Transform parentTransform)
        {
            var source = prefab as GameObject ?? (prefab as Component)?.gameObject ?? throw new ZenjectException("InstantiatePrefab needs a GameObject or a component of one.");
            Lifecycle.BeginBatch();
            try
            {
                var clone = parentTransform != null ? UnityEngine.Object.Instantiate(source, parentTransform) : UnityEngine.Object.Instantiate(source);
                InjectGameObject(clone);
                return clone;
            }
            finally { Lifecycle.EndBatch(); }
        }
        public T InstantiatePrefabForComponent<T>(UnityEngine.Object prefab) => InstantiatePrefab(prefab).GetComponentInChildren<T>(true);
        public T InstantiatePrefabForComponent<T>(UnityEngine.Object prefab, Transform parentTransform) => InstantiatePrefab(prefab, parentTransform).GetComponentInChildren<T>(true);

        // Injects the MonoBehaviours of a hierarchy; an object with a GameObjectContext is installed
        // as a child container of this one and injects its own part.
        public void InjectGameObject(GameObject gameObject)
        {
            var context = gameObject.GetComponent<GameObjectContext>();
            if (context != null) { if (!context.HasInstalled) context.Construct(this); return; }
            foreach (var mb in gameObject.GetComponents<MonoBehaviour>())
                if (!(mb is Context)) LazyInjectInstance(mb);
            foreach (Transform child in gameObject.transform) InjectGameObject(child.gameObject);
        }

    }

    public partial class FromBinder
    {
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOn(GameObject gameObject) => FromNewComponentOn(_ => gameObject);
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOn(Func<InjectContext, GameObject> gameObjectGetter)
        {
            var type = Info.ConcreteType ?? Info.Contracts[0];
            var args = Info.Arguments;
            return Provide(ctx => ctx.Container.InstantiateComponentExplicit(type, gameObjectGetter(ctx), args));
        }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOnNewGameObject() => FromNewComponentOnNewGameObject(null);
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOnNewGameObject(string name)
        {
            var type = Info.ConcreteType ?? Info.Contracts[0];
            var args = Info.Arguments;
            return Provide(ctx => ctx.Container.InstantiateComponentExplicit(type, new GameObject(name ?? type.Name), args));
        }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentOn(GameObject gameObject)
        {
            var type = Info.ConcreteType ?? Info.Contracts[0];
            return Provide(ctx => gameObject.GetComponent(type) ?? throw new ZenjectException($"No {type.Name} on '{gameObject.name}' ({ctx})."));
        }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentInHierarchy()
        {
            var type = Info.ConcreteType ?? Info.Contracts[0];
            return Provide(ctx => (object)UnityEngine.Object.FindObjectsOfType(type).FirstOrDefault() ?? throw new ZenjectException($"No {type.Name} in the scene ({ctx})."));
        }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentInNewPrefab(UnityEngine.Object prefab)
        {
            var type = Info.ConcreteType ?? Info.Contracts[0];
            return Provide(ctx => ctx.Container.InstantiatePrefab(prefab).GetComponentInChildren(type, true));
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
