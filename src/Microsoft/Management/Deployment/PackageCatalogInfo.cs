/*
 * Exposes a native catalog-info object to managed code. The constructor narrows the reference to
 * IPackageCatalogInfo, and Id, Name and AuthenticationInfo each read through
 * IPackageCatalogInfoMethods on every access. PackageCatalog.Info and PackageCatalogReference.Info
 * both return this type, so it can describe a catalog before or after a connect. Equality, hashing
 * and interface queries work on the native pointer.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// The identity of a catalog and what signing in to it takes.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageCatalogInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageCatalogInfo))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageCatalogInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// The narrowed IPackageCatalogInfo reference, set once by the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo => _inner;
        /// <summary>
        /// Zero gives null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageCatalogInfo FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogInfo>.FromAbi(thisPtr);
        internal PackageCatalogInfo(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.IID);
        /// <summary>
        /// Info is fetched anew on each read, so two reads can yield different wrappers. They
        /// compare equal exactly when the native side returned the same pointer.
        /// </summary>
        public static bool operator ==(PackageCatalogInfo x, PackageCatalogInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PackageCatalogInfo x, PackageCatalogInfo y) => !(x == y);
        public bool Equals(PackageCatalogInfo other) => this == other;
        public override bool Equals(object obj) => obj is PackageCatalogInfo that && this == that;
        /// <summary>
        /// Consistent with ==: the hash is the native pointer's hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created lazily; racing callers all get the dictionary that CompareExchange stored first.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        /// <summary>
        /// Each read is a native call; nothing is kept in the wrapper.
        /// </summary>
        public string Id => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Id(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        public string Name => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_Name(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);
        /// <summary>
        /// Returns a wrapper that, in turn, reads its data from the native object on demand.
        /// </summary>
        public global::Microsoft.Management.Deployment.AuthenticationInfo AuthenticationInfo => global::ABI.Microsoft.Management.Deployment.IPackageCatalogInfoMethods.get_AuthenticationInfo(_objRef_global__Microsoft_Management_Deployment_IPackageCatalogInfo);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed before any return because C# requires an out parameter to be assigned on
            // every path.
            ppv = default;
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success from TryAs (an HRESULT of zero or more) gives Handled with ppv set;
            // otherwise the result is NotHandled.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
