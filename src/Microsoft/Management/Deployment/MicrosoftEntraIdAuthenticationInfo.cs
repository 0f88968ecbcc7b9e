/*
 * Wraps a native Windows Runtime object that carries Microsoft Entra ID authentication details,
 * exposing its resource and scope strings. The constructor narrows the incoming reference to the
 * class's interface and stores it, and both string getters read through that stored reference on
 * every access. Equality and hashing use the native pointer, the interop dictionaries are built
 * lazily with atomic publication, and QueryInterface requests other than IInspectable are passed
 * to the native object.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 655360u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo))]
    public sealed partial class MicrosoftEntraIdAuthenticationInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Stored interface reference; every property read and interface query goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interface-reference cache for the interop layer; it is null until first use.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Additional interop type data; it is null until first use.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer that defines identity for == and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IMicrosoftEntraIdAuthenticationInfo => _inner ?? null;
        /// <summary>
        /// A zero pointer yields null; otherwise the marshaler returns the managed wrapper for that
        /// object.
        /// </summary>
        public static global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.FromAbi(thisPtr);

        /// <summary>
        /// Queries the supplied reference for this class's interface and keeps the result.
        /// </summary>
        internal MicrosoftEntraIdAuthenticationInfo(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfoMethods.IID);
        /// <summary>
        /// Equality by native pointer, with null read as zero; a wrapper compared with null is
        /// unequal unless its pointer were zero.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo x, global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo x, global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo other) => this == other;
        public override bool Equals(object obj) => obj is MicrosoftEntraIdAuthenticationInfo that && this == that;
        /// <summary>
        /// Hashes the identity pointer so hashing agrees with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Atomically installs a dictionary only when none exists, so all threads share
            // whichever one was stored first.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::System.String Resource
        {
            // Fetched through the ABI helper on each access rather than stored in this object.
            get => global::ABI.Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfoMethods.get_Resource(_objRef_global__Microsoft_Management_Deployment_IMicrosoftEntraIdAuthenticationInfo);
        }
        public global::System.String Scope
        {
            // Also fetched anew on each access through the same interface reference.
            get => global::ABI.Microsoft.Management.Deployment.IMicrosoftEntraIdAuthenticationInfoMethods.get_Scope(_objRef_global__Microsoft_Management_Deployment_IMicrosoftEntraIdAuthenticationInfo);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for any IID, so GetInterface treats only IInspectable specially.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero before any early return.
            ppv = default;

            // Declining IInspectable hands that interface back to the runtime's default handling.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On a non-negative HRESULT, ppv holds the native interface pointer and the request is
            // handled; otherwise NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
