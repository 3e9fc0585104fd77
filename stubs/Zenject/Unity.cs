// Stands in for Zenject's Unity side: MonoInstaller, SceneContext, GameObjectContext and ZenjectBinding (install,
// inject the scene's or the object's MonoBehaviours, IInitializable in Start, ITickable every
// frame from the stand-in's frame loop, IDisposable on destroy), and the container's component
// and prefab members (components are injected before their Awake).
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
        public static TContract InstantiateComponent<TContract>(this IInstantiator container, GameObject gameObject) where TContract : Component
            => (TContract)NewComponent(C(container), typeof(TContract), gameObject, new List<TypeValuePair>());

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

        // The copy's scripts are injected before they wake up; a GameObjectContext on it installs first.
        public static GameObject InstantiatePrefab(this IInstantiator container, GameObject prefab)
        {
            Lifecycle.BeginBatch();
            try
            {
                var clone = UnityEngine.Object.Instantiate(prefab);
                InjectGameObject(C(container), clone);
                return clone;
            }
            finally { Lifecycle.EndBatch(); }
        }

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
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromNewComponentOn(this FromBinder binder, GameObject gameObject)
        {
            var type = Concrete(binder);
            var args = binder.Info.Arguments;
            return binder.Provide(ctx => NewComponent(ctx.Container, type, gameObject, args));
        }
        public static ScopeConcreteIdArgConditionCopyNonLazyBinder FromComponentOn(this FromBinder binder, GameObject gameObject)
        {
            var type = Concrete(binder);
            return binder.Provide(ctx => gameObject.GetComponent(type) ?? throw new ZenjectException($"No {type.Name} on '{gameObject.name}' ({ctx})."));
        }
    }

    public abstract class Context : MonoBehaviour
    {
        [SerializeField] List<MonoInstaller> _monoInstallers = new List<MonoInstaller>();
        List<ITickable> m_Tickables = new List<ITickable>();
        List<IDisposable> m_Disposables = new List<IDisposable>();
        bool m_Initialized;

        /// <summary>Host side: the MonoInstallers the scene lists on this context, run in this order.</summary>
        public IEnumerable<MonoInstaller> Installers { get => _monoInstallers; set => _monoInstallers = value.ToList(); }
        public abstract DiContainer Container { get; }
        public bool HasInstalled { get; private set; }

        protected void InstallAndInject(DiContainer container, Action injectObjects)
        {
            HasInstalled = true;
            container.Bind<Context>().FromInstance(this);
            // Each installer is injected just before it installs, so it sees the bindings made before it.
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
            m_Disposables = Container.ResolveAllLocal(typeof(IDisposable)).Cast<IDisposable>().ToList();
        }
        protected virtual void Update() { foreach (var t in m_Tickables.ToArray()) t.Tick(); }
        // Objects bound as IDisposable are disposed when the context goes, last bound first.
        protected virtual void OnDestroy()
        {
            foreach (var d in Enumerable.Reverse(m_Disposables)) d.Dispose();
        }
    }

    // Runs before the scene's other scripts wake up, so they are injected before their Awake.
    [DefaultExecutionOrder(-9999)]
    public class SceneContext : Context
    {
        DiContainer m_Container;
        public override DiContainer Container => m_Container;

        void Awake() => Run();

        public void Run()
        {
            if (HasInstalled) return;
            m_Container = new DiContainer();
            m_Container.Bind<SceneContext>().FromInstance(this);
            foreach (var root in gameObject.scene.GetRootGameObjects())
                foreach (var binding in root.GetComponentsInChildren<ZenjectBinding>(true)) binding.BindTo(m_Container);
            InstallAndInject(m_Container, () => { foreach (var root in gameObject.scene.GetRootGameObjects()) m_Container.InjectGameObject(root); });
        }
    }

    public class GameObjectContext : Context
    {
        DiContainer m_Container;
        public override DiContainer Container => m_Container;

        // A FromInstance binding of another container leaves the objects under a GameObjectContext
        // to that context.
        static GameObjectContext()
        {
            DiContainer.s_InjectedByOtherContext = (instance, container) =>
            {
                if (!(instance is Component component) || !component.IsAlive) return false;
                for (var t = component.transform; t != null; t = t.parent)
                {
                    var context = t.GetComponent<GameObjectContext>();
                    if (context != null) return context.Container != container;
                }
                return false;
            };
        }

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

    // A scene component that binds the given components of the scene to the scene's container
    // before the installers run, as themselves, as their interfaces, or both.
    public class ZenjectBinding : MonoBehaviour
    {
        public enum BindTypes { Self, AllInterfaces, AllInterfacesAndSelf }
        [SerializeField] Component[] _components = new Component[0];
        [SerializeField] string _identifier = string.Empty;
        [SerializeField] BindTypes _bindType = BindTypes.Self;
        public Component[] Components { get => _components; set => _components = value; }
        public string Identifier { get => _identifier; set => _identifier = value; }
        public BindTypes BindType { get => _bindType; set => _bindType = value; }

        internal void BindTo(DiContainer container)
        {
            foreach (var component in _components)
            {
                var type = component.GetType();
                var contracts = _bindType == BindTypes.Self ? new[] { type }
                    : _bindType == BindTypes.AllInterfaces ? type.GetInterfaces() : type.GetInterfaces().Concat(new[] { type }).ToArray();
                var info = container.NewBinding(contracts);
                info.Identifier = string.IsNullOrEmpty(_identifier) ? null : _identifier;
                new FromBinderNonGeneric(info).FromInstance(component);
            }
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
