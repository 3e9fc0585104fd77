// Stands in for Zenject's DiContainer: a small working dependency-injection container for the
// binding forms ViewR's installers use. Plain .NET callers use only this file's members; the
// Unity parts (components, prefabs, contexts) are in Unity.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zenject
{
    public class ZenjectException : Exception
    {
        public ZenjectException(string message) : base(message) { }
        public ZenjectException(string message, Exception inner) : base(message, inner) { }
    }

    public class InjectContext
    {
        public DiContainer Container { get; set; }
        public Type MemberType { get; set; }
        public object Identifier { get; set; }
        public Type ObjectType { get; set; }
        public object ObjectInstance { get; set; }
        public string MemberName { get; set; } = "";
        public bool Optional { get; set; }
        public InjectContext ParentContext { get; set; }
        internal bool LocalOnly;
        public InjectContext() { }
        public InjectContext(DiContainer container, Type memberType) : this(container, memberType, null) { }
        public InjectContext(DiContainer container, Type memberType, object identifier) { Container = container; MemberType = memberType; Identifier = identifier; }
        internal InjectContext With(Type memberType, object id)
            => new InjectContext { Container = Container, MemberType = memberType, Identifier = id, ObjectType = ObjectType, ObjectInstance = ObjectInstance, MemberName = MemberName, Optional = Optional, ParentContext = ParentContext, LocalOnly = LocalOnly };
        public override string ToString() => MemberType?.Name + (Identifier != null ? $" (id '{Identifier}')" : "") + (ObjectType != null ? $" while building {ObjectType.Name}" : "");
    }

    internal enum ScopeTypes { Unset, Transient, Single, Cached }

    // One binding: its contracts, how it makes its value, its scope, arguments and condition.
    internal sealed class BindInfo
    {
        public readonly DiContainer Owner;
        public readonly List<Type> Contracts = new List<Type>();
        public object Identifier;
        public Type ConcreteType;
        public ScopeTypes Scope = ScopeTypes.Unset;
        public readonly List<TypeValuePair> Arguments = new List<TypeValuePair>();
        public Func<InjectContext, bool> Condition;
        public bool NonLazy;
        public Func<InjectContext, object> Provider;   // null: construct ConcreteType
        public bool InjectsInstance;                    // FromInstance: inject the instance on first use
        public object Cached;
        public bool HasCached;
        public bool Building;
        public BindInfo(DiContainer owner) { Owner = owner; }

        public bool Matches(InjectContext ctx) => Equals(Identifier, ctx.Identifier) && (Condition == null || Condition(ctx));

        public object GetInstance(InjectContext ctx)
        {
            if (HasCached) return Cached;
            var type = ConcreteType ?? Contracts[0];
            bool sharedSingle = Scope == ScopeTypes.Single && Provider == null;
            if (sharedSingle && Owner.m_Singletons.TryGetValue(type, out var single)) return Keep(single);
            // Building stays set through both construction and member injection, so this throws on
            // any cycle, even one made only through [Inject] fields, properties or methods.
            // Zenject lets such member-injection cycles through for cached bindings and rejects
            // only constructor cycles.
            if (Building) throw new ZenjectException($"Circular dependency detected while resolving {type.Name} ({ctx}).");
            Building = true;
            object value;
            try
            {
                var local = ctx.With(ctx.MemberType, ctx.Identifier);
                local.Container = Owner;
                value = Provider != null ? Provider(local) : Owner.InstantiateExplicit(type, Arguments, ctx);
                if (InjectsInstance) Owner.LazyInjectInstance(value);
            }
            finally { Building = false; }
            if (sharedSingle) Owner.m_Singletons[type] = value;
            return Scope == ScopeTypes.Single || Scope == ScopeTypes.Cached || InjectsInstance ? Keep(value) : value;
        }
        object Keep(object value) { Cached = value; HasCached = true; return value; }
    }

    public struct TypeValuePair
    {
        public Type Type; public object Value;
        public TypeValuePair(Type type, object value) { Type = type; Value = value; }
    }

    public interface IInstantiator
    {
        T Instantiate<T>();
        object Instantiate(Type concreteType);
    }

    public class DiContainer : IInstantiator
    {
        readonly DiContainer m_Parent;
        readonly List<BindInfo> m_Bindings = new List<BindInfo>();
        internal readonly Dictionary<Type, object> m_Singletons = new Dictionary<Type, object>();
        readonly HashSet<object> m_Injected = new HashSet<object>(ReferenceEqualityComparer.Instance);

        public DiContainer() : this(null) { }
        public DiContainer(DiContainer parentContainer)
        {
            m_Parent = parentContainer;
            Bind<DiContainer>().FromInstance(this);
            Bind<IInstantiator>().FromInstance(this);
        }

        public DiContainer CreateSubContainer() => new DiContainer(this);

        // ---- binding ----
        internal BindInfo NewBinding(params Type[] contracts)
        {
            var info = new BindInfo(this);
            info.Contracts.AddRange(contracts);
            m_Bindings.Add(info);
            return info;
        }
        public ConcreteIdBinderGeneric<TContract> Bind<TContract>() => new ConcreteIdBinderGeneric<TContract>(NewBinding(typeof(TContract)));
        public FromBinderNonGeneric BindInterfacesTo<T>()
        {
            var info = NewBinding(typeof(T).GetInterfaces());
            info.ConcreteType = typeof(T);
            return new FromBinderNonGeneric(info);
        }
        public FromBinderNonGeneric BindInterfacesAndSelfTo<T>()
        {
            var info = NewBinding(typeof(T).GetInterfaces().Concat(new[] { typeof(T) }).ToArray());
            info.ConcreteType = typeof(T);
            return new FromBinderNonGeneric(info);
        }
        public FactoryToChoiceIdBinder<TParam, TContract> BindFactory<TParam, TContract, TFactory>() where TFactory : PlaceholderFactory<TParam, TContract>
        {
            var info = NewBinding(typeof(TFactory));
            info.ConcreteType = typeof(TFactory);
            info.Scope = ScopeTypes.Cached;
            var binder = new FactoryToChoiceIdBinder<TParam, TContract>(info);
            info.Provider = ctx =>
            {
                var factory = (TFactory)ctx.Container.InstantiateExplicit(typeof(TFactory), new List<TypeValuePair>(), ctx);
                factory.m_Create = binder.MakeCreate(ctx.Container);
                return factory;
            };
            return binder;
        }

        // ---- installers ----
        public void Install<TInstaller>() where TInstaller : InstallerBase
            => ((InstallerBase)InstantiateExplicit(typeof(TInstaller), new List<TypeValuePair>(), null)).InstallBindings();

        // ---- resolving ----
        public TContract Resolve<TContract>() => (TContract)Resolve(new InjectContext(this, typeof(TContract)));
        public TContract ResolveId<TContract>(object identifier) => (TContract)Resolve(new InjectContext(this, typeof(TContract), identifier));
        public TContract TryResolve<TContract>() where TContract : class => (TContract)Resolve(new InjectContext(this, typeof(TContract)) { Optional = true });
        // Every matching binding of this container and its parents.
        public List<TContract> ResolveAll<TContract>() => ResolveList(new InjectContext(this, typeof(TContract)), typeof(TContract)).Cast<TContract>().ToList();
        internal IList ResolveAllLocal(Type contractType) => ResolveList(new InjectContext(this, contractType) { LocalOnly = true }, contractType);

        public object Resolve(InjectContext ctx)
        {
            var type = ctx.MemberType;
            if (type.IsGenericType)
            {
                var def = type.GetGenericTypeDefinition();
                if (def == typeof(List<>) || def == typeof(IEnumerable<>) || def == typeof(IList<>) || def == typeof(IReadOnlyList<>))
                    return ResolveList(ctx, type.GetGenericArguments()[0]);
                if (def == typeof(LazyInject<>))
                    return Activator.CreateInstance(type, this, ctx.With(type.GetGenericArguments()[0], ctx.Identifier));
            }
            if (type.IsArray && type.GetArrayRank() == 1)
            {
                var list = ResolveList(ctx, type.GetElementType());
                var arr = Array.CreateInstance(type.GetElementType(), list.Count);
                list.CopyTo(arr, 0);
                return arr;
            }
            var matches = FindMatches(ctx);
            if (matches.Count == 0)
            {
                if (ctx.Optional) return type.IsValueType ? Activator.CreateInstance(type) : null;
                throw new ZenjectException($"Unable to resolve {ctx}.");
            }
            if (matches.Count > 1)
                throw new ZenjectException($"Found multiple matches when only one was expected for {ctx}.");
            return matches[0].GetInstance(ctx);
        }

        // A list takes every match of this container and its parents (none gives an empty list).
        IList ResolveList(InjectContext ctx, Type element)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
            var elementCtx = ctx.With(element, ctx.Identifier);
            for (var c = this; c != null; c = ctx.LocalOnly ? null : c.m_Parent)
                foreach (var b in c.m_Bindings.ToArray())
                    if (b.Contracts.Contains(element) && b.Matches(elementCtx)) list.Add(b.GetInstance(elementCtx));
            return list;
        }

        // The nearest container that has a matching binding answers.
        List<BindInfo> FindMatches(InjectContext ctx)
        {
            for (var c = this; c != null; c = c.m_Parent)
            {
                var found = c.m_Bindings.Where(b => b.Contracts.Contains(ctx.MemberType) && b.Matches(ctx)).ToList();
                if (found.Count > 0) return found;
            }
            return new List<BindInfo>();
        }

        public void ResolveRoots()
        {
            foreach (var b in m_Bindings.ToArray())
                if (b.NonLazy) b.GetInstance(new InjectContext(this, b.Contracts.FirstOrDefault() ?? b.ConcreteType, b.Identifier));
        }

        // ---- instantiating and injecting ----
        public T Instantiate<T>() => (T)Instantiate(typeof(T));
        public object Instantiate(Type concreteType) => InstantiateExplicit(concreteType, new List<TypeValuePair>(), null);

        internal object InstantiateExplicit(Type type, List<TypeValuePair> args, InjectContext parent)
        {
            if (type.IsAbstract || type.IsInterface) throw new ZenjectException($"Unable to instantiate abstract type {type.Name} ({parent}).");
            var pending = args.ToList();
            object obj;
            var ctor = PickConstructor(type);
            if (ctor == null) obj = type.IsValueType ? Activator.CreateInstance(type) : throw new ZenjectException($"Type {type.Name} has no constructor Zenject can use.");
            else
            {
                var values = ctor.GetParameters().Select(p => ResolveMember(p.ParameterType, Attr(p), p.Name, type, null, pending, parent, p.HasDefaultValue, p.HasDefaultValue ? p.DefaultValue : null)).ToArray();
                try { obj = ctor.Invoke(values); }
                catch (TargetInvocationException e) { throw new ZenjectException($"Error while constructing {type.Name}: {e.InnerException?.Message}", e.InnerException ?? e); }
            }
            InjectMembers(obj, pending, parent);
            if (pending.Count > 0)
                throw new ZenjectException($"Passed unnecessary parameters when injecting into type '{type.Name}'. Extra parameters: {string.Join(", ", pending.Select(p => p.Type.Name))}");
            return obj;
        }

        // As Zenject: an [Inject] constructor, else the only public one, else the one with fewest parameters.
        static ConstructorInfo PickConstructor(Type type)
        {
            var all = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var chosen = all.FirstOrDefault(c => c.IsDefined(typeof(InjectAttribute), true));
            if (chosen != null) return chosen;
            var pub = all.Where(c => c.IsPublic).ToArray();
            return pub.Length == 1 ? pub[0] : all.OrderBy(c => c.GetParameters().Length).FirstOrDefault();
        }

        static InjectAttribute Attr(ICustomAttributeProvider p) => p.GetCustomAttributes(typeof(InjectAttribute), true).Cast<InjectAttribute>().FirstOrDefault();

        object ResolveMember(Type memberType, InjectAttribute attr, string name, Type objectType, object instance, List<TypeValuePair> args, InjectContext parent, bool hasDefault, object defaultValue)
        {
            int i = args.FindIndex(a => memberType.IsAssignableFrom(a.Type));
            if (i >= 0) { var v = args[i].Value; args.RemoveAt(i); return v; }
            var ctx = new InjectContext
            {
                Container = this, MemberType = memberType, Identifier = attr?.Id, ObjectType = objectType, ObjectInstance = instance, MemberName = name,
                Optional = (attr?.Optional ?? false) || hasDefault, ParentContext = parent
            };
            if (hasDefault && !memberType.IsArray && FindMatches(ctx).Count == 0) return defaultValue;
            var value = Resolve(ctx);
            return value == null && hasDefault ? defaultValue : value;
        }

        public void Inject(object injectable)
        {
            m_Injected.Add(injectable);
            InjectMembers(injectable, new List<TypeValuePair>(), null);
        }
        // Set by the Unity side: whether an object is another container's to inject (a scene
        // object under a GameObjectContext is injected by that context only, as in Zenject).
        internal static Func<object, DiContainer, bool> s_InjectedByOtherContext;

        // FromInstance values (and a context's objects) are injected once, on first use.
        internal void LazyInjectInstance(object instance)
        {
            if (instance == null || instance is string || instance.GetType().IsValueType || instance is DiContainer) return;
            if (s_InjectedByOtherContext != null && s_InjectedByOtherContext(instance, this)) return;
            if (!m_Injected.Add(instance)) return;
            InjectMembers(instance, new List<TypeValuePair>(), null);
        }
        internal void InjectExplicit(object obj, List<TypeValuePair> args)
        {
            m_Injected.Add(obj);
            var pending = args.ToList();
            InjectMembers(obj, pending, null);
            if (pending.Count > 0) throw new ZenjectException($"Passed unnecessary parameters when injecting into '{obj.GetType().Name}'.");
        }

        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // Fields and properties, then methods, base classes first.
        void InjectMembers(object obj, List<TypeValuePair> args, InjectContext parent)
        {
            var type = obj.GetType();
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);
            foreach (var t in chain)
            {
                foreach (var f in t.GetFields(Members))
                {
                    var a = Attr(f);
                    if (a != null) f.SetValue(obj, ResolveMember(f.FieldType, a, f.Name, type, obj, args, parent, false, null));
                }
                foreach (var p in t.GetProperties(Members))
                {
                    var a = Attr(p);
                    if (a == null) continue;
                    var setter = p.GetSetMethod(true) ?? throw new ZenjectException($"Property {t.Name}.{p.Name} has no setter to inject.");
                    setter.Invoke(obj, new[] { ResolveMember(p.PropertyType, a, p.Name, type, obj, args, parent, false, null) });
                }
            }
            foreach (var t in chain)
                foreach (var m in t.GetMethods(Members))
                {
                    if (!m.IsDefined(typeof(InjectAttribute), true)) continue;
                    var values = m.GetParameters().Select(p => ResolveMember(p.ParameterType, Attr(p), p.Name, type, obj, args, parent, p.HasDefaultValue, p.HasDefaultValue ? p.DefaultValue : null)).ToArray();
                    try { m.Invoke(obj, values); }
                    catch (TargetInvocationException e) { throw new ZenjectException($"Error in [Inject] method {t.Name}.{m.Name}: {e.InnerException?.Message}", e.InnerException ?? e); }
                }
        }

        sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
        }
    }
}
