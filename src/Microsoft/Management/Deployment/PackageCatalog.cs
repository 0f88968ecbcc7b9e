/*
 * Lets managed code search a connected native catalog. The constructor narrows the reference to
 * IPackageCatalog, and Info and FindPackages each make one call through IPackageCatalogMethods.
 * The example program obtains an instance from ConnectResult.PackageCatalog after a successful
 * composite connect and passes it the FindPackagesOptions it built. Equality compares native
 * pointers, and interface queries apart from IInspectable go to the native object.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// A connected catalog that can be searched.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageCatalog))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageCatalog))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    public sealed partial class PackageCatalog : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Holds the IPackageCatalog interface; Info, FindPackages, ThisPtr and NativeObject all
        /// read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageCatalog => _inner;
        /// <summary>
        /// Maps pointer zero to null, so a native call that returned no catalog surfaces as null.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageCatalog FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalog>.FromAbi(thisPtr);
        internal PackageCatalog(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.IID);
        /// <summary>
        /// Pointer identity: a wrapper equals another only when both hold the same native pointer,
        /// and null operands count as pointer zero.
        /// </summary>
        public static bool operator ==(PackageCatalog x, PackageCatalog y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(PackageCatalog x, PackageCatalog y) => !(x == y);
        public bool Equals(PackageCatalog other) => this == other;
        public override bool Equals(object obj) => obj is PackageCatalog that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created on first read; the CompareExchange pattern makes racing readers share whichever
        /// dictionary was stored first.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        /// <summary>
        /// Read from the native catalog on each access.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalogInfo Info => global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.get_Info(_objRef_global__Microsoft_Management_Deployment_IPackageCatalog);
        /// <summary>
        /// One native call per search. The options go straight to
        /// IPackageCatalogMethods.FindPackages with no checking here, and the result is returned as
        /// is.
        /// </summary>
        public global::Microsoft.Management.Deployment.FindPackagesResult FindPackages(global::Microsoft.Management.Deployment.FindPackagesOptions options) => global::ABI.Microsoft.Management.Deployment.IPackageCatalogMethods.FindPackages(_objRef_global__Microsoft_Management_Deployment_IPackageCatalog, options);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable stays with the runtime's default handling.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other interface ids are tried on the native object; a non-negative HRESULT counts as
            // supported.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
