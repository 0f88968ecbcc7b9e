/*
 * Wraps a native UninstallOptions object for managed code. The public constructor activates a new
 * native object through the class's activation factory, while FromAbi and the internal constructor
 * wrap one that already exists. Either way, the reference is narrowed to the IUninstallOptions
 * interface and kept in _inner. CorrelationData is read and written through _inner on every
 * access. Equality and hashing go by the native pointer, and ICustomQueryInterface passes other
 * interface requests on to the native object.
 */
namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// Options of an uninstall. CorrelationData comes back in the UninstallResult.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.UninstallOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IUninstallOptions))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 262144u)]
    public sealed partial class UninstallOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Set once, by the internal constructor, and never replaced afterwards. ThisPtr,
        /// NativeObject and CorrelationData all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Backing field of the factory property below. That property fetches the factory again
        /// whenever the cached one is missing or is not in the current context.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_UninstallOptions;

        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IUninstallOptions => _inner;
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_UninstallOptions => ___objRef_global__Microsoft_Management_Deployment_UninstallOptions?.IsObjectInContext() == true ? ___objRef_global__Microsoft_Management_Deployment_UninstallOptions : (___objRef_global__Microsoft_Management_Deployment_UninstallOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.UninstallOptions"));
        /// <summary>
        /// The chained internal constructor runs first, so _inner is already set before the wrapper
        /// is registered against its native pointer.
        /// </summary>
        public UninstallOptions() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_UninstallOptions))
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null rather than a wrapper.
        /// </summary>
        public static global::Microsoft.Management.Deployment.UninstallOptions FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.UninstallOptions>.FromAbi(thisPtr);
        internal UninstallOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.IID);
        /// <summary>
        /// Compares native pointers, with null counting as pointer 0. Two wrappers of the same
        /// native interface pointer are equal, and two nulls are equal.
        /// </summary>
        public static bool operator ==(UninstallOptions x, UninstallOptions y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(UninstallOptions x, UninstallOptions y) => !(x == y);
        public bool Equals(UninstallOptions other) => this == other;
        public override bool Equals(object obj) => obj is UninstallOptions that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Created lazily without a lock. CompareExchange stores the new dictionary only if the
        /// field is still null, and it returns the field's earlier value. A winning thread gets
        /// null back and rereads the field; a losing thread gets the winner's dictionary.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        public string CorrelationData { get => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions); set => global::ABI.Microsoft.Management.Deployment.IUninstallOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IUninstallOptions, value); }

        /// <summary>
        /// IInspectable is declined with NotHandled. Any other interface is asked of the native
        /// object; a non-negative HRESULT from TryAs means ppv holds that interface, and Handled is
        /// returned.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
