/*
 * Wraps a native Windows Runtime object that reports the outcome of an installed-status check,
 * exposing an overall Status and a read-only list of per-installer statuses. The constructor
 * narrows the supplied reference to the result interface, and both properties read through it on
 * every access. Equality is based on the native pointer, and the IWinRTObject dictionaries are
 * built lazily. GetInterface lets native callers query the wrapped object for other interfaces.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CheckInstalledStatusResult))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICheckInstalledStatusResult))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680)]
    public sealed partial class CheckInstalledStatusResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Result-interface reference set in the constructor; it supplies the pointer used for
        /// identity and both property values.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult => _inner;
        /// <summary>
        /// A zero pointer maps to null; otherwise MarshalInspectable supplies the wrapper for the
        /// native object.
        /// </summary>
        public static global::Microsoft.Management.Deployment.CheckInstalledStatusResult FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.FromAbi(thisPtr);
        /// <summary>
        /// As(IID) asks the native object for the result interface, so later calls target that
        /// interface directly.
        /// </summary>
        internal CheckInstalledStatusResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.IID);

        /// <summary>
        /// Equality is pointer identity: two wrappers over the same native interface pointer are
        /// equal, and two null operands both become zero and compare equal.
        /// </summary>
        public static bool operator ==(CheckInstalledStatusResult x, CheckInstalledStatusResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CheckInstalledStatusResult x, CheckInstalledStatusResult y) => !(x == y);
        public bool Equals(CheckInstalledStatusResult other) => this == other;
        public override bool Equals(object obj) => obj is CheckInstalledStatusResult o && this == o;
        /// <summary>
        /// Uses the compared pointer, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a dictionary only if none is stored yet. A thread that loses the race
            // discards its allocation and returns the winner's through the field read below.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazy, race-tolerant creation matching the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Fetched from native code on each read and handed to callers as a read-only list.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus> PackageInstalledStatus => global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.get_PackageInstalledStatus(_objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult);
        /// <summary>
        /// The overall status is likewise read from the native object each time; this class holds
        /// no copy.
        /// </summary>
        public global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus Status => global::ABI.Microsoft.Management.Deployment.ICheckInstalledStatusResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_ICheckInstalledStatusResult);

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false, which leaves IInspectable as the only interface id that GetInterface
            // declines outright.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable goes back to the runtime's default handling, and ppv stays zero.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the interface was found and ppv holds it; a
            // failure falls through to NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
