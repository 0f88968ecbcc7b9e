/*
 * Wraps a native Windows Runtime package-agreement object and exposes its label, text and URL as
 * strings. The constructor converts the given reference to the class's interface and stores it,
 * and all three getters pass that stored reference to the ABI helpers on each read. Wrappers
 * compare and hash by native pointer, interop caches are created on demand with atomic
 * publication, and the runtime's QueryInterface calls are forwarded to the native object except
 * for IInspectable.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageAgreement))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageAgreement))]
    public sealed partial class PackageAgreement : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface reference to the native agreement object, read by every property and by
        /// GetInterface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interface cache requested by the interop layer; it is created lazily.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Interop side data dictionary; it is created lazily.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used as identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageAgreement => _inner ?? null;
        /// <summary>
        /// Returns null for pointer zero; any other value is resolved by MarshalInspectable into a
        /// managed wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.PackageAgreement FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageAgreement>.FromAbi(thisPtr);

        /// <summary>
        /// Keeps the reference only after narrowing it to this class's interface.
        /// </summary>
        internal PackageAgreement(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.IID);
        /// <summary>
        /// Same native pointer means equal; a null side is compared as zero, so null == null holds.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageAgreement x, global::Microsoft.Management.Deployment.PackageAgreement y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageAgreement x, global::Microsoft.Management.Deployment.PackageAgreement y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.PackageAgreement other) => this == other;
        public override bool Equals(object obj) => obj is PackageAgreement that && this == that;
        /// <summary>
        /// Uses the identity pointer, matching the equality rule.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // A new dictionary is stored only if the field is still null; every caller then
            // returns the stored one, so racing first calls converge on a single instance.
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

        public global::System.String Label
        {
            // Read through the ABI helper on every access; the class holds no copy.
            get => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Label(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);
        }
        public global::System.String Text
        {
            // Read through the same interface reference on every access.
            get => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Text(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);
        }
        public global::System.String Url
        {
            // Returned as a plain string; this class neither parses nor validates it.
            get => global::ABI.Microsoft.Management.Deployment.IPackageAgreementMethods.get_Url(_objRef_global__Microsoft_Management_Deployment_IPackageAgreement);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No IID is overridable, so only IInspectable is refused below.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable requests return NotHandled so the runtime supplies that interface
            // itself.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Forwards to the native object; a non-negative HRESULT counts as success and the
            // obtained pointer goes out through ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
