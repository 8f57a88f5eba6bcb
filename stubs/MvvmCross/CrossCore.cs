// Stand-in for MvvmCross 3's CrossCore (Cirrious.CrossCore): a small working replacement written from
// this app's callers: the IoC container, type registration by name, the trace and the main thread
// dispatcher interface. It is not MvvmCross.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Cirrious.CrossCore
{
    /// <summary>
    /// The container: each registered service type gives one lazily created instance.
    /// </summary>
    public static class Mvx
    {
        static readonly ConcurrentDictionary<Type, Lazy<object>> Services = new ConcurrentDictionary<Type, Lazy<object>>();

        public static void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
        {
            Services[typeof(TInterface)] = new Lazy<object>(() => instance);
        }

        public static void RegisterLazySingleton(Type serviceType, Lazy<object> instance)
        {
            Services[serviceType] = instance;
        }

        public static bool TryResolve<TInterface>(out TInterface resolved) where TInterface : class
        {
            Lazy<object> instance;
            resolved = Services.TryGetValue(typeof(TInterface), out instance) ? (TInterface)instance.Value : null;
            return resolved != null;
        }

        public static TInterface Resolve<TInterface>() where TInterface : class
        {
            TInterface resolved;
            if (!TryResolve(out resolved))
                throw new InvalidOperationException("Nothing is registered for " + typeof(TInterface).Name);
            return resolved;
        }
    }
}

namespace Cirrious.CrossCore.IoC
{
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }
        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>
        /// The classes of an assembly that can be created: not abstract, with a public parameterless
        /// constructor.
        /// </summary>
        public static IEnumerable<Type> CreatableTypes(this System.Reflection.Assembly assembly)
        {
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
        {
            return types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>
        /// Each implementation is created once, on first use, and serves every interface it has.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var type = pair.ImplementationType;
                var instance = new Lazy<object>(() => Activator.CreateInstance(type));
                foreach (var serviceType in pair.ServiceTypes)
                    Mvx.RegisterLazySingleton(serviceType, instance);
            }
        }
    }
}

namespace Cirrious.CrossCore.Core
{
    /// <summary>
    /// Runs an action on the user interface thread: at once when called there, later otherwise.
    /// </summary>
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action);
    }
}

namespace Cirrious.CrossCore.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
    }

    /// <summary>
    /// Sends trace lines to the IMvxTrace that the platform setup registered; before that they are dropped.
    /// </summary>
    public static class MvxTrace
    {
        public static void TaggedTrace(string tag, string message, params object[] args)
        {
            TaggedTrace(MvxTraceLevel.Diagnostic, tag, message, args);
        }

        public static void TaggedTrace(MvxTraceLevel level, string tag, string message, params object[] args)
        {
            IMvxTrace trace;
            if (Mvx.TryResolve(out trace))
                trace.Trace(level, tag, message, args);
        }
    }
}
