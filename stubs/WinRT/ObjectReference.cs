// Stand-in for the Windows Runtime interop library: native object references, wrapper identity
// and activation. Plain managed code over COM-shaped native objects (IUnknown at vtable slots 0-2).
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>
    /// Owns one reference to a native interface pointer and releases it when disposed or collected.
    /// A native call made through ThisPtr keeps its reference alive (GC.KeepAlive) until the call
    /// returns, so that the collector cannot release the object in the middle of it.
    /// </summary>
    public class IObjectReference : IDisposable
    {
        private nint _thisPtr;

        internal IObjectReference(nint thisPtr) => _thisPtr = thisPtr;

        public nint ThisPtr => _thisPtr;

        /// <summary>
        /// Takes a new reference of its own to the pointer.
        /// </summary>
        internal static IObjectReference FromAbi(nint thisPtr)
        {
            Marshal.AddRef(thisPtr);
            return new IObjectReference(thisPtr);
        }

        /// <summary>
        /// Queries the native object for the interface; a missing interface throws.
        /// </summary>
        public IObjectReference As(Guid iid)
        {
            ExceptionHelpers.ThrowExceptionForHR(Marshal.QueryInterface(ThisPtr, in iid, out nint ppv));
            GC.KeepAlive(this);
            return new IObjectReference(ppv);
        }

        public IObjectReference As<T>(Guid iid) => As(iid);

        public int TryAs(Guid iid, out nint ppv)
        {
            int hr = Marshal.QueryInterface(ThisPtr, in iid, out ppv);
            GC.KeepAlive(this);
            return hr;
        }

        public void Dispose()
        {
            nint thisPtr = global::System.Threading.Interlocked.Exchange(ref _thisPtr, 0);
            if (thisPtr != 0)
            {
                Marshal.Release(thisPtr);
            }
            GC.SuppressFinalize(this);
        }

        ~IObjectReference()
        {
            if (_thisPtr != 0)
            {
                Marshal.Release(_thisPtr);
            }
        }
    }

    /// <summary>
    /// An activation factory reference. There are no apartments here, so every factory is in context.
    /// </summary>
    public sealed class FactoryObjectReference<T> : IObjectReference
    {
        internal FactoryObjectReference(nint thisPtr) : base(thisPtr)
        {
        }

        public bool IsObjectInContext() => true;
    }

    /// <summary>
    /// One native reference in transit; Detach hands it on, Dispose releases it.
    /// </summary>
    public struct ObjectReferenceValue(nint thisPtr) : IDisposable
    {
        private nint _thisPtr = thisPtr;

        public readonly nint GetAbi() => _thisPtr;

        public nint Detach()
        {
            nint thisPtr = _thisPtr;
            _thisPtr = 0;
            return thisPtr;
        }

        public void Dispose()
        {
            if (_thisPtr != 0)
            {
                Marshal.Release(Detach());
            }
        }
    }

    public interface IWinRTObject : IDynamicInterfaceCastable
    {
        bool HasUnwrappableNativeObject { get; }

        IObjectReference NativeObject { get; }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> QueryInterfaceCache { get; }

        ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData { get; }

        /// <summary>
        /// Projected classes implement their interfaces themselves, so no interface is cast to dynamically.
        /// </summary>
        bool IDynamicInterfaceCastable.IsInterfaceImplemented(RuntimeTypeHandle interfaceType, bool throwIfNotImplemented) =>
            throwIfNotImplemented ? throw new InvalidCastException() : false;

        RuntimeTypeHandle IDynamicInterfaceCastable.GetInterfaceImplementation(RuntimeTypeHandle interfaceType) => default;
    }

    public static class InterfaceIIDs
    {
        public static readonly Guid IUnknown_IID = new("00000000-0000-0000-c000-000000000046");

        public static readonly Guid IInspectable_IID = new("af86e2e0-b12d-4c6a-9c5a-d7aa65101e90");
    }

    /// <summary>
    /// Keeps one projected wrapper per native object, keyed by the object's IUnknown identity.
    /// </summary>
    public static class ComWrappersSupport
    {
        private static readonly ConcurrentDictionary<nint, WeakReference<object>> Wrappers = new();

        public static void RegisterObjectForInterface(object obj, nint thisPtr) => Wrappers[GetIdentity(thisPtr)] = new WeakReference<object>(obj);

        internal static T FindOrCreate<T>(nint thisPtr)
        {
            nint identity = GetIdentity(thisPtr);
            if (Wrappers.TryGetValue(identity, out var weak) && weak.TryGetTarget(out var existing) && existing is T found)
            {
                return found;
            }
            // The projected class narrows the reference to its own interface in its internal constructor.
            var created = (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, [IObjectReference.FromAbi(thisPtr)], null);
            Wrappers[identity] = new WeakReference<object>(created);
            return created;
        }

        private static nint GetIdentity(nint thisPtr)
        {
            ExceptionHelpers.ThrowExceptionForHR(Marshal.QueryInterface(thisPtr, in InterfaceIIDs.IUnknown_IID, out nint identity));
            Marshal.Release(identity);
            return identity;
        }
    }

    public static class ComWrappersHelper
    {
        /// <summary>
        /// Wrappers here are never aggregated with their native object, so there is nothing to set up.
        /// </summary>
        public static void Init(IObjectReference objRef, bool isAggregation)
        {
        }
    }

    /// <summary>
    /// Finds a class's activation factory the way Windows finds an in-process server by name: the
    /// library named by the class name, or by each namespace that contains it, whose public static
    /// DllGetActivationFactory(HSTRING, void**) answers for the class.
    /// </summary>
    public static class ActivationFactory
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        public static unsafe FactoryObjectReference<Interop.IActivationFactoryVftbl> Get(string typeName)
        {
            for (string module = typeName; module.Contains('.'); module = module[..module.LastIndexOf('.')])
            {
                MethodInfo entry;
                try
                {
                    entry = Array.Find(Assembly.Load(module).GetExportedTypes(), t => t.GetMethod("DllGetActivationFactory") != null)?.GetMethod("DllGetActivationFactory");
                }
                catch (System.IO.FileNotFoundException)
                {
                    continue;
                }
                if (entry == null)
                {
                    continue;
                }
                nint className = MarshalString.FromManaged(typeName);
                try
                {
                    nint factory = 0;
                    int hr = ((delegate* unmanaged<nint, nint*, int>)entry.MethodHandle.GetFunctionPointer())(className, &factory);
                    if (hr == REGDB_E_CLASSNOTREG)
                    {
                        continue;
                    }
                    ExceptionHelpers.ThrowExceptionForHR(hr);
                    return new FactoryObjectReference<Interop.IActivationFactoryVftbl>(factory);
                }
                finally
                {
                    MarshalString.DisposeAbi(className);
                }
            }
            throw new COMException($"Class not registered: {typeName}", REGDB_E_CLASSNOTREG);
        }
    }

    public static class IActivationFactoryMethods
    {
        public static readonly Guid IID = new("4d1e4a7b-3f62-4f0e-9a53-6c1d2b7e8f10");

        /// <summary>
        /// Calls IActivationFactory.ActivateInstance (slot 6) and owns the object it returns.
        /// </summary>
        public static unsafe IObjectReference ActivateInstance<T>(IObjectReference factory)
        {
            nint instance = 0;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)factory.ThisPtr)[6](factory.ThisPtr, &instance));
            GC.KeepAlive(factory);
            return new IObjectReference(instance);
        }
    }
}

namespace WinRT.Interop
{
    /// <summary>
    /// Names the IUnknown vtable shape (QueryInterface, AddRef, Release) in generic calls.
    /// </summary>
    public struct IUnknownVftbl
    {
    }

    /// <summary>
    /// Names the IActivationFactory vtable shape: IInspectable, then ActivateInstance.
    /// </summary>
    public struct IActivationFactoryVftbl
    {
    }
}
