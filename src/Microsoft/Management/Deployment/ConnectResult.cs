/*
 * Wraps a native Windows Runtime object that carries the result of connecting to a package
 * catalog: a Status value and the resulting PackageCatalog. The constructor narrows the given
 * reference to the connect-result interface, and both getters forward through it to the ABI helper
 * on each read. Identity, hashing and the lazily created IWinRTObject dictionaries follow the
 * native pointer. GetInterface answers native interface queries by delegating to the wrapped
 * object.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.ConnectResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IConnectResult))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class ConnectResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the connect-result interface reference obtained in the constructor; both
        /// properties and the identity pointer read from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IConnectResult => _inner;
        /// <summary>
        /// A zero pointer gives null rather than a wrapper around nothing; other pointers are
        /// marshaled by MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Management.Deployment.ConnectResult FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.ConnectResult>.FromAbi(thisPtr);
        internal ConnectResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.IID);

        /// <summary>
        /// Compares native pointers, with null mapped to zero, so two wrappers for one native
        /// object are equal even if they were created separately.
        /// </summary>
        public static bool operator ==(ConnectResult x, ConnectResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ConnectResult x, ConnectResult y) => !(x == y);
        public bool Equals(ConnectResult other) => this == other;
        public override bool Equals(object obj) => obj is ConnectResult o && this == o;
        /// <summary>
        /// The hash derives from the same pointer as equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful CompareExchange stores its dictionary; concurrent callers
            // then all read that one instance back from the field.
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
        /// Each read asks the native object for the catalog and returns it as a projected
        /// PackageCatalog; this wrapper holds no instance of it.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageCatalog PackageCatalog => global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.get_PackageCatalog(_objRef_global__Microsoft_Management_Deployment_IConnectResult);
        /// <summary>
        /// Status is read again from native code on every access.
        /// </summary>
        public global::Microsoft.Management.Deployment.ConnectResultStatus Status => global::ABI.Microsoft.Management.Deployment.IConnectResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IConnectResult);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No interface id is treated as overridable, so only the IInspectable check below can
            // decline a query early.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Declines IInspectable so the runtime answers it itself.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Delegates any other interface id to the native object; a non-negative HRESULT means
            // success and ppv holds the pointer.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
