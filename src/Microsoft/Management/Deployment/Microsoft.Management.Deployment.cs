/*
 * Wraps three native Windows Runtime objects from the Microsoft.Management.Deployment namespace,
 * each held in an object reference named _inner, and forwards every property read and method call
 * to static ABI helpers that take an interface reference. The base interface reference is fixed in
 * the constructor. Later interfaces (IPackageInstallerInfo2 and IPackageManager2 to 4) are queried
 * only on first use and cached through a compare-exchange, so concurrent callers end up sharing
 * one reference. Equality and hashing compare the native pointer, so two wrappers over the same
 * native object are equal. COM interface requests go to the wrapped object, except IInspectable,
 * which is left to default handling. Only PackageManager can be created directly, by activating an
 * instance through an activation factory cached in a static field.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageInstallerInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageInstallerInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class PackageInstallerInfo :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Set once in the constructor to a reference already queried for the IPackageInstallerInfo
        /// interface; base-interface property reads go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Starts null and is created on first use of QueryInterfaceCache, so a wrapper that is
        /// never queried through the interop layer never allocates a dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Also starts null and is created on first access to AdditionalTypeData, using the same
        /// compare-exchange pattern as the query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Null until ElevationRequirement is first read;
        /// Make___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2 then fills
        /// it with a reference for the second interface.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2;
        /// <summary>
        /// Native pointer of the wrapped object, used only for equality and the hash code.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Base-interface calls need no separate query because the constructor already cast _inner
        /// to this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo => _inner;
        /// <summary>
        /// Queries the native object for IPackageInstallerInfo2 and publishes the result in the
        /// backing field.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2()
        {
            // The compare-exchange stores the new reference only while the field is still null. If
            // two threads race, both run the query but only the first result is kept, and the
            // return below rereads the field so both callers get that same winner.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2, (((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfo2Methods.IID)), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2;
        }
        /// <summary>
        /// Fast path: after the first successful query the cached field is returned without calling
        /// into native code again. Because the query is deferred to this point, a native object
        /// that lacks the second interface only fails when ElevationRequirement is read, not at
        /// construction.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2 => ___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2();
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is handed to MarshalInspectable, which
        /// produces the managed wrapper for that native object.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageInstallerInfo FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<PackageInstallerInfo>.FromAbi(thisPtr);
        /// <summary>
        /// The passed reference must support IPackageInstallerInfo, since the stored reference is
        /// the result of querying objRef for that interface ID.
        /// </summary>
        internal PackageInstallerInfo(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.IID);
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls compare equal and a null never
        /// equals a live wrapper. Two distinct wrappers around the same native pointer compare
        /// equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageInstallerInfo x, global::Microsoft.Management.Deployment.PackageInstallerInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageInstallerInfo x, global::Microsoft.Management.Deployment.PackageInstallerInfo y) => !(x == y);
        /// <summary>
        /// Delegates to == so that Equals, the operators and GetHashCode all agree on pointer
        /// identity.
        /// </summary>
        public bool Equals(global::Microsoft.Management.Deployment.PackageInstallerInfo other) => this == other;
        /// <summary>
        /// Any object that is not a PackageInstallerInfo, including null, returns false before any
        /// pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageInstallerInfo other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        /// <summary>
        /// Always true for this class; the native object it exposes is _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange returns the field's previous value. Null means the new dictionary was
        /// stored, so the ?? rereads the field and returns it. Non-null means another thread
        /// already stored one, and that one is returned while the new dictionary is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Reads the field first and only falls back to the compare-exchange while it is still
        /// null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Same lazy, race-tolerant creation as QueryInterfaceCache, applied to the per-type data
        /// dictionary.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Every read crosses into native code through the base interface; the wrapper caches no
        /// property values.
        /// </summary>
        public global::Windows.System.ProcessorArchitecture Architecture => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Architecture(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>
        /// The only member of this class routed through the second interface, which is queried
        /// lazily on the first read.
        /// </summary>
        public global::Microsoft.Management.Deployment.ElevationRequirement ElevationRequirement => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfo2Methods.get_ElevationRequirement(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo2);
        public global::Microsoft.Management.Deployment.PackageInstallerType InstallerType => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>
        /// The string is marshaled from native memory on every read, so repeated reads return
        /// separate managed strings.
        /// </summary>
        public string Locale => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        public global::Microsoft.Management.Deployment.PackageInstallerType NestedInstallerType => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_NestedInstallerType(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        /// <summary>
        /// Like the other base-interface getters, this reads the native object each time, so it
        /// reflects whatever the native object currently reports.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallerScope Scope => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInfoMethods.get_Scope(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInfo);
        
        /// <summary>
        /// Always false here, so in GetInterface only the IInspectable check can turn a request
        /// away before it reaches the native object.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
    
        /// <summary>
        /// Called by the runtime when managed code asks this wrapper for a COM interface; the
        /// request is answered from the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts the out pointer at zero, so the early NotHandled return reports no interface.
            ppv = default;
        
            // IInspectable requests are declined so the runtime supplies its own implementation
            // instead of the native one.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        
            // TryAs returns an HRESULT. Zero or positive means the native object supplied the
            // interface in ppv; a negative value falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            // The native object does not provide the requested interface, so the runtime continues
            // with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
}
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageInstallerInstalledStatus))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageInstallerInstalledStatus))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    public sealed partial class PackageInstallerInstalledStatus :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Holds the reference queried for IPackageInstallerInstalledStatus in the constructor.
        /// This class has only one interface, so no lazily queried references follow.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used, as in PackageInstallerInfo, for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus => _inner;
        public static global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<PackageInstallerInstalledStatus>.FromAbi(thisPtr);
        /// <summary>
        /// Requires objRef to support IPackageInstallerInstalledStatus, because the constructor
        /// queries that interface ID and keeps only the result.
        /// </summary>
        internal PackageInstallerInstalledStatus(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.IID);
        /// <summary>
        /// Identity is pointer-based: null counts as pointer zero and equals only another null.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus x, global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus x, global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus other) => this == other;
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus other && this == other;
        /// <summary>
        /// Hash code follows the same pointer the operators compare.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The returned dictionary is whichever one first won the compare-exchange, so every caller
        /// shares it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each read asks the native object and returns a PackageInstallerInfo wrapper for the
        /// installer it describes.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallerInfo InstallerInfo => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.get_InstallerInfo(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus);
        /// <summary>
        /// The list comes from the native side on each read; the wrapper itself stores no copy of
        /// it.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus> InstallerInstalledStatus => global::ABI.Microsoft.Management.Deployment.IPackageInstallerInstalledStatusMethods.get_InstallerInstalledStatus(_objRef_global__Microsoft_Management_Deployment_IPackageInstallerInstalledStatus);
        
        /// <summary>
        /// Always false, so only IInspectable is declined in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
    
        /// <summary>
        /// Forwards interface requests to the native object in the same order as
        /// PackageInstallerInfo: IInspectable is declined first, then TryAs is tried.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
        
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        
            // A non-negative HRESULT means ppv now holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
}
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageManager))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageManager :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Holds the reference queried for IPackageManager, either in the internal constructor or
        /// through the public constructor that chains to it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference for IPackageManager2, filled on the first GetInstallProgress call.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager2;
        /// <summary>
        /// Reference for IPackageManager3, filled on the first upgrade, uninstall or
        /// uninstall-progress call.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager3;
        /// <summary>
        /// Reference for IPackageManager4, filled on the first download or download-progress call.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageManager4;
        /// <summary>
        /// Static, so one activation factory is shared by every PackageManager created in this
        /// process until the context check below replaces it.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_PackageManager;
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager => _inner;
        /// <summary>
        /// Queries IPackageManager2 and keeps the first result stored, as in the other lazy
        /// interface helpers.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager2()
        {
            // If another thread already stored a reference, this query result is not stored, and
            // the line below returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager2, (((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager2Methods.IID)), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager2;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager2 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager2();
        /// <summary>
        /// Same pattern for IPackageManager3; until one of its methods is called, the native object
        /// is never asked for this interface.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager3()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager3, (((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.IID)), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager3;
        }
        /// <summary>
        /// Returns the cached IPackageManager3 reference, or queries it on first use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager3 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager3 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager3();
        /// <summary>
        /// Same pattern for IPackageManager4, used only by the download methods.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageManager4()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageManager4, (((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.IID)), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageManager4;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManager4 => ___objRef_global__Microsoft_Management_Deployment_IPackageManager4 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageManager4();
        /// <summary>
        /// Returns the cached factory only while it is valid in the caller's current context;
        /// otherwise it fetches and stores a new one.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_PackageManager
        {
            get
            {
                var factory = ___objRef_global__Microsoft_Management_Deployment_PackageManager;
                // A factory belonging to a different context is not reused, so a call from another
                // context fetches a fresh factory by class name.
                if (factory != null && factory.IsObjectInContext())
                {
                    return factory;
                }
                // The assignment has no lock, so concurrent callers may each fetch a factory; the
                // last one written is the one kept.
                return ___objRef_global__Microsoft_Management_Deployment_PackageManager = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageManager");
            }
        }
        /// <summary>
        /// Activates a new native instance through the factory, then chains to the internal
        /// constructor, which queries that instance for IPackageManager before this body runs.
        /// </summary>
        public PackageManager() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_PackageManager))
        {
            // Must come after the chained constructor, because ThisPtr reads _inner, which is set
            // only there.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Zero pointer yields null; otherwise MarshalInspectable supplies the managed wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageManager FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<PackageManager>.FromAbi(thisPtr);
        /// <summary>
        /// Used when a native object already exists; unlike the public constructor, it performs no
        /// activation or registration.
        /// </summary>
        internal PackageManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.IID);
        /// <summary>
        /// Pointer identity again, so a wrapper from FromAbi and one from activation are equal only
        /// if they wrap the same native pointer.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageManager x, global::Microsoft.Management.Deployment.PackageManager y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageManager x, global::Microsoft.Management.Deployment.PackageManager y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.PackageManager other) => this == other;
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageManager other && this == other;
        /// <summary>
        /// Hashes the pointer, in line with the equality operators.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
    
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazy shared query cache, created at most once per stored result through the
        /// compare-exchange.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The catalog-lookup methods and InstallPackageAsync use the base interface, which the
        /// constructor already queried, so they never trigger a lazy query.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference> GetPackageCatalogs() => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPackageCatalogs(_objRef_global__Microsoft_Management_Deployment_IPackageManager);
        public global::Microsoft.Management.Deployment.PackageCatalogReference GetPredefinedPackageCatalog(Microsoft.Management.Deployment.PredefinedPackageCatalog predefinedPackageCatalog) => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPredefinedPackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, predefinedPackageCatalog);
        public global::Microsoft.Management.Deployment.PackageCatalogReference GetLocalPackageCatalog(Microsoft.Management.Deployment.LocalPackageCatalog localPackageCatalog) => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetLocalPackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, localPackageCatalog);
        public global::Microsoft.Management.Deployment.PackageCatalogReference GetPackageCatalogByName(string catalogName) => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.GetPackageCatalogByName(_objRef_global__Microsoft_Management_Deployment_IPackageManager, catalogName);
        /// <summary>
        /// The options object is passed through unchanged; the native side builds the composite
        /// catalog reference.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogReference CreateCompositePackageCatalog(Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.CreateCompositePackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageManager, options);
        /// <summary>
        /// Returns an operation that reports InstallProgress while it runs and completes with an
        /// InstallResult.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> InstallPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageManagerMethods.InstallPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager, package, options);
        /// <summary>
        /// The first call queries IPackageManager2, so on a native object without that interface
        /// this method fails while the catalog and install methods still work.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> GetInstallProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo) => global::ABI.Microsoft.Management.Deployment.IPackageManager2Methods.GetInstallProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager2, package, catalogInfo);
        /// <summary>
        /// Upgrade shares the install result and progress types but goes through IPackageManager3,
        /// which is queried lazily.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> UpgradePackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.UpgradePackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, options);
        /// <summary>
        /// Uninstall uses its own result and progress types and the same lazily queried
        /// IPackageManager3 reference.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> UninstallPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.UninstallOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.UninstallPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, options);
        /// <summary>
        /// Also served by IPackageManager3, so the three methods from that interface share one
        /// cached query.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.UninstallResult, global::Microsoft.Management.Deployment.UninstallProgress> GetUninstallProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo) => global::ABI.Microsoft.Management.Deployment.IPackageManager3Methods.GetUninstallProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager3, package, catalogInfo);
        /// <summary>
        /// Download goes through IPackageManager4 and reports PackageDownloadProgress until it
        /// completes with a DownloadResult.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> DownloadPackageAsync(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.DownloadOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.DownloadPackageAsync(_objRef_global__Microsoft_Management_Deployment_IPackageManager4, package, options);
        /// <summary>
        /// Shares the cached IPackageManager4 reference with DownloadPackageAsync.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> GetDownloadProgress(global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo) => global::ABI.Microsoft.Management.Deployment.IPackageManager4Methods.GetDownloadProgress(_objRef_global__Microsoft_Management_Deployment_IPackageManager4, package, catalogInfo);
        /// <summary>
        /// Always false, so GetInterface declines only IInspectable itself.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
    
        /// <summary>
        /// Interface requests for the manager go to the activated or wrapped native object, with
        /// IInspectable left to the runtime.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
        
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        
            // A success HRESULT from TryAs leaves the native interface pointer in ppv, and the
            // request counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            // Any failing HRESULT ends here, leaving the runtime to continue with its default
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    
}
