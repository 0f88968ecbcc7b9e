/*
 * Wraps a native Windows Runtime options object that describes a composite package catalog: the
 * catalog references to combine, the composite search behavior and the installed scope. Unlike the
 * result wrappers, this one can be created from managed code. The public constructor obtains the
 * class's activation factory, activates a native instance and then registers this wrapper for its
 * pointer. Catalogs and CompositeSearchBehavior go through the primary interface in _inner, while
 * InstalledScope needs a second interface that is queried on first use and cached per instance.
 * The activation factory is cached statically and fetched again when it does not belong to the
 * current context.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class CreateCompositePackageCatalogOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Primary options-interface reference, set by the internal constructor that the public
        /// constructor chains to.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Static cache of the activation factory, shared by all instances; it is read only through
        /// the property below, which checks its context.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions;
        /// <summary>
        /// Backing field for the secondary interface reference; it stays null until InstalledScope
        /// is first read or written.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2()
        {
            // Queries the native object for the interface with the given id and stores it only if
            // no other thread has stored one first. The field is then returned, so all callers
            // share one reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("71f13e2f-cbeb-5902-8baa-f76b3e6603f7")), null);
            return ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2;
        }
        /// <summary>
        /// Uses the cached reference when present and runs the query otherwise.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2 => ___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2 ?? Make___objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2();
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions
        {
            get
            {
                // Copied to a local so that the null check, the context check and the return all
                // use the same reference, even if another thread replaces the field meanwhile.
                var factory = ___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions;
                // A cached factory is reused only when it belongs to the current context.
                // Otherwise a fresh one is fetched by class name and overwrites the cache.
                if (factory != null && factory.IsObjectInContext())
                {
                    return factory;
                }
                return ___objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions");
            }
        }
        /// <summary>
        /// Activates a new native instance through the factory and hands it to the internal
        /// constructor, which narrows it to the options interface before this body runs.
        /// </summary>
        public CreateCompositePackageCatalogOptions() :
            this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_CreateCompositePackageCatalogOptions))
        {
            // Registers this managed wrapper against its native pointer with the interop layer,
            // after _inner has been set by the chained constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        /// <summary>
        /// A zero pointer yields null; other pointers go through MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions>.FromAbi(thisPtr);
        internal CreateCompositePackageCatalogOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.IID);

        /// <summary>
        /// Equality is native pointer identity, with null treated as zero, so null == null is true.
        /// </summary>
        public static bool operator ==(CreateCompositePackageCatalogOptions x, CreateCompositePackageCatalogOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CreateCompositePackageCatalogOptions x, CreateCompositePackageCatalogOptions y) => !(x == y);
        public bool Equals(CreateCompositePackageCatalogOptions other) => this == other;
        public override bool Equals(object obj) => obj is CreateCompositePackageCatalogOptions o && this == o;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Race-tolerant lazy creation: a losing thread's dictionary is discarded and the
            // stored one is returned.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Unlike the read-only lists on the result wrappers, this is an IList, so it is a writable
        /// collection; it is fetched from the native object on every read.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference> Catalogs => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.get_Catalogs(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions);
        /// <summary>
        /// Both the getter and the setter go straight to the native object, so the value is passed
        /// to native code and nothing is stored in this wrapper.
        /// </summary>
        public global::Microsoft.Management.Deployment.CompositeSearchBehavior CompositeSearchBehavior { get => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.get_CompositeSearchBehavior(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions); set => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptionsMethods.set_CompositeSearchBehavior(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions, value); }
        /// <summary>
        /// Goes through the secondary interface, so the first access triggers the lazy query above;
        /// the other two properties use _inner.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallScope InstalledScope { get => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions2Methods.get_InstalledScope(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2); set => global::ABI.Microsoft.Management.Deployment.ICreateCompositePackageCatalogOptions2Methods.set_InstalledScope(_objRef_global__Microsoft_Management_Deployment_ICreateCompositePackageCatalogOptions2, value); }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always returns false, so IInspectable is the only interface id that GetInterface
            // declines outright.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime, and ppv stays zero.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other interface ids are requested from the native object. A non-negative HRESULT
            // means ppv holds a valid pointer and the query is handled; otherwise it falls through
            // to NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
