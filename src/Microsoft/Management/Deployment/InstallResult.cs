/*
 * Wraps a native Windows Runtime install-result object so .NET code can read its outcome: status,
 * reboot flag, correlation string, an extended error as an Exception, and an installer error code.
 * The constructor stores a reference to the object's primary interface in _inner, and every
 * property except InstallerErrorCode reads through it. InstallerErrorCode uses a second interface
 * reference, which is queried from the same native object on first use and then kept. Equality and
 * hashing compare native pointers, the two dictionaries the interop layer asks for are created on
 * first access, and custom QueryInterface requests are forwarded to the wrapped object.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IInstallResult))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.InstallResult))]
    public sealed partial class InstallResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object's primary interface, set in the constructor and read by
        /// the getters, ThisPtr, NativeObject and GetInterface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-type cache of interface references exposed to the interop layer through
        /// IWinRTObject; it stays null until first requested.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data held for the interop layer; it is also built only on first request.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Backing field for the second interface reference; it stays null until InstallerErrorCode
        /// is first read.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallResult2;
        /// <summary>
        /// Native pointer that equality and hashing compare, read from _inner.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallResult => _inner ?? null;
        /// <summary>
        /// Queries the wrapped object for the second interface and publishes the result with
        /// CompareExchange, which stores it only while the field is still null; if two threads
        /// race, both query, but both return the one stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallResult2()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallResult2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallResult2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IInstallResult2;
        }

        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallResult2
        {
            get
            {
                // Uses the cached reference and falls back to the query only while the field is
                // null, so the query normally runs once per instance.
                return  ___objRef_global__Microsoft_Management_Deployment_IInstallResult2 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallResult2();
            }
        }
        /// <summary>
        /// A zero pointer maps to null without involving the marshaler; any other pointer goes to
        /// MarshalInspectable to obtain a managed wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.InstallResult FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.InstallResult>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the given reference to the primary interface before storing it, so the getters
        /// can call that interface directly.
        /// </summary>
        internal InstallResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IInstallResultMethods.IID);
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer; a null operand counts as
        /// a zero pointer, so null == null is true and null against a live wrapper is false.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.InstallResult x, global::Microsoft.Management.Deployment.InstallResult y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Management.Deployment.InstallResult x, global::Microsoft.Management.Deployment.InstallResult y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.InstallResult other) => this == other;
        public override bool Equals(object obj) => obj is InstallResult that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports to the interop layer that the wrapped native reference may be unwrapped when
        /// this object is marshaled.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only if none is stored yet; a racing thread's extra
            // dictionary is dropped, and every caller returns the stored one.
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

        public global::System.String CorrelationData
        {
            // Each read goes through the ABI helper with the primary reference; this class keeps
            // no copy of the value.
            get => global::ABI.Microsoft.Management.Deployment.IInstallResultMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IInstallResult);
        }
        public global::System.Exception ExtendedErrorCode
        {
            // The ABI helper supplies the native error as an Exception; this class does not
            // inspect it.
            get => global::ABI.Microsoft.Management.Deployment.IInstallResultMethods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IInstallResult);
        }
        public uint InstallerErrorCode
        {
            // The first read here triggers the query for the second interface.
            get => global::ABI.Microsoft.Management.Deployment.IInstallResult2Methods.get_InstallerErrorCode(_objRef_global__Microsoft_Management_Deployment_IInstallResult2);
        }
        public bool RebootRequired
        {
            get => global::ABI.Microsoft.Management.Deployment.IInstallResultMethods.get_RebootRequired(_objRef_global__Microsoft_Management_Deployment_IInstallResult);
        }
        public global::Microsoft.Management.Deployment.InstallResultStatus Status
        {
            get => global::ABI.Microsoft.Management.Deployment.IInstallResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IInstallResult);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for every IID, so GetInterface singles out only IInspectable.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so the early NotHandled return leaves a zero pointer.
            ppv = default;

            // IInspectable requests are declined so the runtime's own handling answers them, not
            // the wrapped object.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and a non-negative value is a COM success with ppv holding
            // the interface pointer; a negative failure code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
