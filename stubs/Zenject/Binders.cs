// Stands in for Zenject's fluent binding syntax (Bind<T>().WithId().To<T>().From...().As...()
// .WithArguments().WhenInjectedInto<T>().NonLazy()), the factory bindings and the attributes,
// interfaces and helpers (InjectAttribute, IFactory, PlaceholderFactory, LazyInject, ITickable ...).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenject
{
    public class NonLazyBinder
    {
        internal readonly BindInfo Info;
        internal NonLazyBinder(BindInfo info) { Info = info; }
        public void NonLazy() => Info.NonLazy = true;
    }

    public class ConditionCopyNonLazyBinder : NonLazyBinder
    {
        internal ConditionCopyNonLazyBinder(BindInfo info) : base(info) { }
        // Only injections into T (or a type derived from it) see this binding.
        public ConditionCopyNonLazyBinder WhenInjectedInto<T>()
        {
            Info.Condition = c => c.ObjectType != null && typeof(T).IsAssignableFrom(c.ObjectType);
            return this;
        }
    }

    public class ArgConditionCopyNonLazyBinder : ConditionCopyNonLazyBinder
    {
        internal ArgConditionCopyNonLazyBinder(BindInfo info) : base(info) { }
        ArgConditionCopyNonLazyBinder Arg(Type t, object v) { Info.Arguments.Add(new TypeValuePair(t, v)); return this; }
        public ArgConditionCopyNonLazyBinder WithArguments<T1>(T1 a1) => Arg(typeof(T1), a1);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2>(T1 a1, T2 a2) => Arg(typeof(T1), a1).Arg(typeof(T2), a2);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3>(T1 a1, T2 a2, T3 a3) => WithArguments(a1, a2).Arg(typeof(T3), a3);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) => WithArguments(a1, a2, a3).Arg(typeof(T4), a4);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => WithArguments(a1, a2, a3, a4).Arg(typeof(T5), a5);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3, T4, T5, T6>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) => WithArguments(a1, a2, a3, a4, a5).Arg(typeof(T6), a6);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3, T4, T5, T6, T7>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7) => WithArguments(a1, a2, a3, a4, a5, a6).Arg(typeof(T7), a7);
        public ArgConditionCopyNonLazyBinder WithArguments<T1, T2, T3, T4, T5, T6, T7, T8>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6, T7 a7, T8 a8) => WithArguments(a1, a2, a3, a4, a5, a6, a7).Arg(typeof(T8), a8);
    }

    public class ConcreteIdArgConditionCopyNonLazyBinder : ArgConditionCopyNonLazyBinder
    {
        internal ConcreteIdArgConditionCopyNonLazyBinder(BindInfo info) : base(info) { }
    }

    public class ScopeConcreteIdArgConditionCopyNonLazyBinder : ConcreteIdArgConditionCopyNonLazyBinder
    {
        internal ScopeConcreteIdArgConditionCopyNonLazyBinder(BindInfo info) : base(info) { }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder AsSingle() { Info.Scope = ScopeTypes.Single; return this; }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder AsCached() { Info.Scope = ScopeTypes.Cached; return this; }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder AsTransient() { Info.Scope = ScopeTypes.Transient; return this; }
    }

    public class FromBinder : ScopeConcreteIdArgConditionCopyNonLazyBinder
    {
        internal FromBinder(BindInfo info) : base(info) { }
        Type Concrete => Info.ConcreteType ?? Info.Contracts[0];
        internal ScopeConcreteIdArgConditionCopyNonLazyBinder Provide(Func<InjectContext, object> provider) { Info.Provider = provider; return this; }
        internal ScopeConcreteIdArgConditionCopyNonLazyBinder Instance(object instance)
        {
            if (instance != null && !Info.Contracts.All(c => c.IsInstanceOfType(instance)) || instance != null && Info.ConcreteType != null && !Info.ConcreteType.IsInstanceOfType(instance))
                throw new ZenjectException($"Instance of {instance.GetType().Name} does not fit the binding of {string.Join(", ", Info.Contracts.Select(c => c.Name))}.");
            Info.InjectsInstance = true;
            return Provide(_ => instance);
        }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromResolve() => FromResolve(null);
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromResolve(object subIdentifier)
        {
            var type = Concrete;
            return Provide(ctx => ctx.Container.Resolve(ctx.With(type, subIdentifier)));
        }
        public SubContainerBinder FromSubContainerResolve() => new SubContainerBinder(Info, Concrete);
    }

    public class FromBinderGeneric<TContract> : FromBinder
    {
        internal FromBinderGeneric(BindInfo info) : base(info) { }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromInstance(TContract instance) => Instance(instance);
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromMethod(Func<TContract> method) => Provide(_ => method());
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromMethod(Func<InjectContext, TContract> method) => Provide(ctx => method(ctx));
    }

    public class FromBinderNonGeneric : FromBinder
    {
        internal FromBinderNonGeneric(BindInfo info) : base(info) { }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder FromInstance(object instance) => Instance(instance);
    }

    public class ConcreteBinderGeneric<TContract> : FromBinderGeneric<TContract>
    {
        internal ConcreteBinderGeneric(BindInfo info) : base(info) { }
        public FromBinderGeneric<TConcrete> To<TConcrete>() where TConcrete : TContract { Info.ConcreteType = typeof(TConcrete); return new FromBinderGeneric<TConcrete>(Info); }
    }

    public class ConcreteIdBinderGeneric<TContract> : ConcreteBinderGeneric<TContract>
    {
        internal ConcreteIdBinderGeneric(BindInfo info) : base(info) { }
        public ConcreteBinderGeneric<TContract> WithId(object identifier) { Info.Identifier = identifier; return this; }
    }

    // FromSubContainerResolve().ByMethod(install): a child container installed once, asked for the contract.
    public class SubContainerBinder
    {
        readonly BindInfo m_Info; readonly Type m_Type;
        internal SubContainerBinder(BindInfo info, Type type) { m_Info = info; m_Type = type; }
        public ScopeConcreteIdArgConditionCopyNonLazyBinder ByMethod(Action<DiContainer> installerMethod)
        {
            DiContainer sub = null;
            m_Info.Provider = ctx =>
            {
                if (sub == null)
                {
                    sub = ctx.Container.CreateSubContainer();
                    installerMethod(sub);
                    sub.ResolveRoots();
                }
                return sub.Resolve(new InjectContext(sub, m_Type) { ObjectType = ctx.ObjectType, ParentContext = ctx });
            };
            return new ScopeConcreteIdArgConditionCopyNonLazyBinder(m_Info);
        }
    }

    // BindFactory<TParam, TContract, TFactory>(): the placeholder factory creates TContract itself, or
    // hands on to a custom IFactory given with FromFactory.
    public class FactoryToChoiceIdBinder<TParam, TContract> : ArgConditionCopyNonLazyBinder
    {
        Func<DiContainer, Func<TParam, TContract>> m_Make;
        internal FactoryToChoiceIdBinder(BindInfo info) : base(info)
        {
            m_Make = c => p => (TContract)c.InstantiateExplicit(typeof(TContract), new List<TypeValuePair> { new TypeValuePair(typeof(TParam), p) }, null);
        }
        internal Func<TParam, TContract> MakeCreate(DiContainer c) => m_Make(c);
        public ArgConditionCopyNonLazyBinder FromFactory<TSubFactory>() where TSubFactory : IFactory<TParam, TContract>
        {
            m_Make = c =>
            {
                IFactory<TParam, TContract> sub = null;
                return p => (sub ?? (sub = (IFactory<TParam, TContract>)c.Instantiate(typeof(TSubFactory)))).Create(p);
            };
            return this;
        }
    }

    // ---- attributes ----
    // [Inject] on fields, properties, methods, constructors and parameters; Id picks a binding made WithId.
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public class InjectAttribute : Attribute
    {
        /// <summary>
        /// Unlike Zenject's InjectAttribute, this one has no Source property, so an injection
        /// cannot be limited to the local container or to its parents; every lookup searches this
        /// container and then its parents.
        /// </summary>
        public bool Optional { get; set; }
        public object Id { get; set; }
    }

    // ---- kernel interfaces (run by SceneContext/GameObjectContext) ----
    public interface IInitializable { void Initialize(); }
    public interface ITickable { void Tick(); }

    public interface IFactory<TParam1, TValue> { TValue Create(TParam1 param); }

    public abstract class PlaceholderFactory<TParam1, TValue> : IFactory<TParam1, TValue>
    {
        internal Func<TParam1, TValue> m_Create;
        public virtual TValue Create(TParam1 param)
        {
            if (m_Create == null) throw new ZenjectException($"{GetType().Name} was not made by a container (BindFactory).");
            return m_Create(param);
        }
    }

    // Resolves on first use of Value.
    public class LazyInject<T>
    {
        readonly DiContainer m_Container;
        readonly InjectContext m_Context;
        bool m_HasValue;
        T m_Value;
        public LazyInject(DiContainer container, InjectContext context) { m_Container = container; m_Context = context; }
        public T Value
        {
            get
            {
                if (!m_HasValue) { m_Value = (T)m_Container.Resolve(m_Context); m_HasValue = true; }
                return m_Value;
            }
        }
    }

    // ---- installers ----
    public interface IInstaller { void InstallBindings(); bool IsEnabled { get; } }
    public abstract class InstallerBase : IInstaller
    {
        [Inject] DiContainer _container = null;
        protected DiContainer Container => _container;
        public virtual bool IsEnabled => true;
        public abstract void InstallBindings();
    }
    public abstract class Installer : InstallerBase { }
}
