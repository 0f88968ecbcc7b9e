/*
 * Wraps a native Windows Runtime installed-status object and exposes its path, its status as an
 * Exception, and its status type. The constructor narrows the incoming reference to the class's
 * interface and keeps it in _inner, which the getters, pointer-based equality and the
 * QueryInterface forwarding all share. The interop cache dictionaries are created lazily and
 * published atomically.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IInstalledStatus))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 327680u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.InstalledStatus))]
    public sealed partial class InstalledStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Single interface reference for this wrapper; every property read passes it to the ABI
        /// helper.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interface-reference cache exposed through IWinRTObject; it is null until the interop
        /// layer first asks for it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data for the interop layer; it is allocated on demand.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer identity of the wrapped object, used by == and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstalledStatus => _inner ?? null;
        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable supplies the managed
        /// wrapper for that native object.
        /// </summary>
        public static global::Microsoft.Management.Deployment.InstalledStatus FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.InstalledStatus>.FromAbi(thisPtr);

        /// <summary>
        /// Queries the reference for this class's interface so _inner holds exactly what the
        /// getters expect.
        /// </summary>
        internal InstalledStatus(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.IID);
        /// <summary>
        /// Compares native pointers, mapping a null wrapper to zero; for example, two distinct
        /// wrappers around the same native object compare equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.InstalledStatus x, global::Microsoft.Management.Deployment.InstalledStatus y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Management.Deployment.InstalledStatus x, global::Microsoft.Management.Deployment.InstalledStatus y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.InstalledStatus other) => this == other;
        public override bool Equals(object obj) => obj is InstalledStatus that && this == that;
        /// <summary>
        /// Based on the pointer that == uses, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange publishes the new dictionary only if the field is still null, so
            // concurrent first calls end up sharing one instance.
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

        public global::System.String Path
        {
            // Read fresh through the ABI helper on each access; nothing is stored here.
            get => global::ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Path(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
        }
        public global::System.Exception Status
        {
            // The status arrives from the ABI helper as an Exception object and is returned as is.
            get => global::ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
        }
        public global::Microsoft.Management.Deployment.InstalledStatusType Type
        {
            // Returns the native type value as the projected enum.
            get => global::ABI.Microsoft.Management.Deployment.IInstalledStatusMethods.get_Type(_objRef_global__Microsoft_Management_Deployment_IInstalledStatus);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No IID is overridable, so only IInspectable is excluded below.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Declining IInspectable leaves that interface to the runtime's standard handling.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means success and ppv is returned to the caller; a
            // failure code yields NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
