/*
 * Holds the settings for a package download as a Windows Runtime object, with ten read-write
 * properties that each pass straight through to the native object held in _inner. The public
 * constructor takes the class's activation factory from a static cache and creates a native
 * instance with it. It then narrows that instance to the IDownloadOptions interface in the
 * internal constructor, and only after that registers the wrapper against its native pointer.
 * Equality, hashing, interface queries and the caches built on first use all work on that same
 * native reference.
 */
#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0649 // Field '...' is never assigned to, and will always have its default value
#pragma warning disable 8019 // Similar using directives in same file
#pragma warning disable CS8305 // Type is for evalulation purposes only and is subject to change or removal in future updates
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using WinRT;
namespace Microsoft.Management.Deployment{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.DownloadOptions))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDownloadOptions))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WindowsPackageManagerContract), 458752u)]
    public sealed partial class DownloadOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Activation factory shared by every DownloadOptions instance. It stays null until the
        /// property below first fetches it.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_DownloadOptions;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDownloadOptions => _inner;
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_DownloadOptions
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_DownloadOptions;
                // A cached factory is reused only while IsObjectInContext reports that it belongs
                // to the current context. Otherwise a fresh one is fetched, so a factory from
                // another context is not handed out here.
                if (objRef is not null && objRef.IsObjectInContext()) return objRef;
                // The assignment both refreshes the cache and returns the factory. No lock guards
                // it, so callers racing here may each fetch a factory, and the last write is the
                // one kept.
                return ___objRef_global__Microsoft_Management_Deployment_DownloadOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.DownloadOptions");
            }
        }
        /// <summary>
        /// ActivateInstance asks the factory for a new native instance. Chaining to the internal
        /// constructor then sets _inner, narrowed to IDownloadOptions, before this body runs.
        /// </summary>
        public DownloadOptions() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_DownloadOptions))
        {
            // Needs ThisPtr, which reads _inner, so it can only run after the chained constructor
            // has set that field. It associates this wrapper with the native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once the wrapper is registered, on the narrowed reference in _inner.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Returns the marshaled type for the provided instance.</summary>
        /// <param name="thisPtr">The object to marshal.</param>
        public static global::Microsoft.Management.Deployment.DownloadOptions FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadOptions>.FromAbi(thisPtr);
        
        internal DownloadOptions(WinRT.IObjectReference objRef)
        {
            // Keeps the IDownloadOptions reference that As returns, not objRef itself. The
            // property accessors below depend on that interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.IID);
        }
        /// <summary>
        /// A null wrapper counts as a zero pointer, so two nulls are equal. A null equals a wrapper
        /// only when its ThisPtr is zero; otherwise both sides must wrap the same native pointer.
        /// </summary>
        public static bool operator ==(DownloadOptions x, DownloadOptions y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DownloadOptions x, DownloadOptions y) => !(x == y);
        public bool Equals(DownloadOptions other) => this == other;
        public override bool Equals(object obj) => obj is DownloadOptions that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // Only the first caller to find the field null stores its dictionary. A racing
            // caller's dictionary is discarded, and both return the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() 
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        
        /// <summary>
        /// Every property in this class forwards its get and set to the native object without
        /// keeping a managed copy or checking the value. A get therefore returns whatever the
        /// native side holds at that moment, including changes made through another wrapper of the
        /// same native object.
        /// </summary>
        public bool AcceptPackageAgreements
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public bool AllowHashMismatch
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public global::Windows.System.ProcessorArchitecture Architecture
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Architecture(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Architecture(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public string CorrelationData
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public string DownloadDirectory
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_DownloadDirectory(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_DownloadDirectory(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public global::Microsoft.Management.Deployment.PackageInstallerType InstallerType
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_InstallerType(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public string Locale
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Locale(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public global::Microsoft.Management.Deployment.PackageVersionId PackageVersionId
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public global::Microsoft.Management.Deployment.PackageInstallScope Scope
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_Scope(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_Scope(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        public bool SkipDependencies
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.get_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions);
            set => global::ABI.Microsoft.Management.Deployment.IDownloadOptionsMethods.set_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IDownloadOptions, value);
        }
        
        /// <summary>
        /// Always false, so the IInspectable comparison is the only check that skips the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable stays unhandled so the default interop handling answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the requested interface in
            // ppv. Any failure returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0649
#pragma warning restore 8019
#pragma warning restore CS8305
