/*
 * Wraps a native Windows Runtime object that holds settings for a package install, read and
 * written through properties that pass each get and set straight to native code, so the wrapper
 * stores none of the values. Unlike the read-only wrappers, this one can be created from managed
 * code: the public constructor activates a new native instance through a cached activation
 * factory, while FromAbi and the internal constructor wrap an existing one. The properties are
 * spread over six native interfaces. The base one is held in _inner from construction; the other
 * five are queried only when one of their properties is first used, then kept for reuse. Equality,
 * hashing, the lazily created WinRT dictionaries and GetInterface all work through _inner.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 8305 // Experimental
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.InstallOptions))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Management.Deployment.IInstallOptions))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class InstallOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// The base IInstallOptions interface, set by the internal constructor; the other interface
        /// references are all queried from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interface-reference cache for the WinRT layer, created on first request.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type extra data for the WinRT layer, created on first request.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Cached IInstallOptions2 reference; null until a property on that interface is first
        /// used, then filled once by its Make method. Fields for interfaces 3 to 6 below work the
        /// same way.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6;
        /// <summary>
        /// Static activation factory shared by all instances, refreshed whenever the stored one
        /// does not belong to the caller's context.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_InstallOptions;
        /// <summary>
        /// Native pointer behind _inner, used by equality, hashing and the constructor's
        /// registration.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Name for _inner that the properties on the base interface pass to the IInstallOptions
        /// helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions2()
        {
            // Asks the native object, through NativeObject (which is _inner), for IInstallOptions2
            // and stores the result only if the field is still null; racing threads each query,
            // but only one reference is kept.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions2Methods.IID), null);
            // Returns the stored field, so a thread whose query lost the race uses the winner's
            // reference.
            return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2;
        }
        /// <summary>
        /// Queries only on first use; afterwards the cached reference is returned. Used by
        /// AllowedArchitectures.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions2 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions2 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions2();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions3()
        {
            // Same pattern for IInstallOptions3: query the native object, keep the first result
            // published.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3;
        }
        /// <summary>
        /// Used by AllowUpgradeToUnknownVersion; the query happens the first time that property is
        /// read or written.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions3 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions3 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions3();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions4()
        {
            // Same publish-once query, for IInstallOptions4.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4;
        }
        /// <summary>
        /// Used by Force; if the native object lacks IInstallOptions4 the query fails at that
        /// property, while properties on the base interface keep working.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions4 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions4 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions4();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions5()
        {
            // Same publish-once query, for IInstallOptions5.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5;
        }
        /// <summary>
        /// Shared by AcceptPackageAgreements, AdditionalInstallerArguments and
        /// BypassIsStoreClientBlockedPolicyCheck, so whichever of them runs first pays for the
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions5 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions5 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions5();
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions6()
        {
            // Same publish-once query, for IInstallOptions6.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6;
        }
        /// <summary>
        /// Shared by InstallerType and SkipDependencies.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IInstallOptions6 => ___objRef_global__Microsoft_Management_Deployment_IInstallOptions6 ?? Make___objRef_global__Microsoft_Management_Deployment_IInstallOptions6();
        /// <summary>
        /// Reuses the stored factory only while IsObjectInContext reports true; on first use, or
        /// from another context, it calls ActivationFactory.Get with the class name and overwrites
        /// the static field. That write is a plain assignment, so racing first calls may each fetch
        /// a factory and the last one stored stays.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_InstallOptions => ___objRef_global__Microsoft_Management_Deployment_InstallOptions?.IsObjectInContext() == true ? ___objRef_global__Microsoft_Management_Deployment_InstallOptions : (___objRef_global__Microsoft_Management_Deployment_InstallOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.InstallOptions"));
        public InstallOptions() :
            this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_InstallOptions))
        {
            // Runs after the chained constructor has set _inner, so ThisPtr is valid; registers
            // this managed object against that pointer so the WinRT layer can map the pointer back
            // to it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Passes _inner to ComWrappersHelper.Init with false as its flag, after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Zero gives null; any other pointer is handed to MarshalInspectable to get the
        /// InstallOptions wrapper for it.
        /// </summary>
        public static global::Microsoft.Management.Deployment.InstallOptions FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == 0)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.InstallOptions>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an instance of type 'Microsoft.Management.Deployment.InstallOptions' by wrapping the ABI-native object references inside.
        /// </summary>
        internal InstallOptions(global::WinRT.IObjectReference objRef)
        {
            // Narrows the reference to IInstallOptions; both the public constructor and wrapped
            // instances rely on this step before any property or the lazy queries can work.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.IID);
        }
        /// <summary>
        /// Compares the runtime classes for equality.
        /// </summary>
        public static bool operator ==(InstallOptions x, InstallOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Compares the runtime classes for inequality.
        /// </summary>
        public static bool operator !=(InstallOptions x, InstallOptions y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(InstallOptions other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is InstallOptions that && this == that;

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same pointer that == compares, with null treated as IntPtr.Zero, so
            // wrappers of one native object are equal and share a hash.
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Reports that the native object returned by NativeObject stands behind this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, which the Make methods for interfaces 2 to 6 query from.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the dictionary only if none is stored yet; any losing thread's dictionary
            // is dropped.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Returns whatever is stored, so all callers share one dictionary.
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Builds the cache on first access only.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same once-only publication for the type-data dictionary.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Builds the dictionary on first access only.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Stored on the native object through IInstallOptions5, queried on first use; every get
        /// and set is a native call, so wrappers around the same native object see the same value.
        /// </summary>
        public bool AcceptPackageAgreements
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_AcceptPackageAgreements(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
            }
        }
        /// <summary>
        /// Also on IInstallOptions5; shares that interface's cached reference with
        /// AcceptPackageAgreements and BypassIsStoreClientBlockedPolicyCheck.
        /// </summary>
        public string AdditionalInstallerArguments
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_AdditionalInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_AdditionalInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
            }
        }
        /// <summary>
        /// On the base interface held in _inner, so no lazy query runs.
        /// </summary>
        public string AdditionalPackageCatalogArguments
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_AdditionalPackageCatalogArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface property; each set is passed straight to the native object.
        /// </summary>
        public bool AllowHashMismatch
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_AllowHashMismatch(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// The only property here on IInstallOptions3; its first get or set triggers that
        /// interface's query.
        /// </summary>
        public bool AllowUpgradeToUnknownVersion
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.get_AllowUpgradeToUnknownVersion(_objRef_global__Microsoft_Management_Deployment_IInstallOptions3);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions3Methods.set_AllowUpgradeToUnknownVersion(_objRef_global__Microsoft_Management_Deployment_IInstallOptions3, value);
            }
        }
        /// <summary>
        /// Getter only, from IInstallOptions2: the list cannot be replaced through this class, and
        /// each read returns the list from a fresh native call.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.System.ProcessorArchitecture> AllowedArchitectures
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions2Methods.get_AllowedArchitectures(_objRef_global__Microsoft_Management_Deployment_IInstallOptions2);
            }
        }
        /// <summary>
        /// IInstallOptions5 property, read and written in native code on each access.
        /// </summary>
        public bool BypassIsStoreClientBlockedPolicyCheck
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.get_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions5Methods.set_BypassIsStoreClientBlockedPolicyCheck(_objRef_global__Microsoft_Management_Deployment_IInstallOptions5, value);
            }
        }
        /// <summary>
        /// Base-interface string passed through unchanged in both directions.
        /// </summary>
        public string CorrelationData
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// The only property on IInstallOptions4; its first access queries that interface.
        /// </summary>
        public bool Force
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.get_Force(_objRef_global__Microsoft_Management_Deployment_IInstallOptions4);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions4Methods.set_Force(_objRef_global__Microsoft_Management_Deployment_IInstallOptions4, value);
            }
        }
        /// <summary>
        /// IInstallOptions6 property; shares that interface's cached reference with
        /// SkipDependencies.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallerType InstallerType
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.get_InstallerType(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.set_InstallerType(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6, value);
            }
        }
        /// <summary>
        /// Base-interface string; the wrapper does no checking of the value before passing it on.
        /// </summary>
        public string LogOutputPath
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_LogOutputPath(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface enum value passed as is to the native setter.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallMode PackageInstallMode
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageInstallMode(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageInstallMode(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface enum value, forwarded on each get and set.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageInstallScope PackageInstallScope
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageInstallScope(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageInstallScope(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface property whose value is a PackageVersionId, passed through the
        /// IInstallOptions helpers.
        /// </summary>
        public global::Microsoft.Management.Deployment.PackageVersionId PackageVersionId
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PackageVersionId(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface string forwarded to native code on each access.
        /// </summary>
        public string PreferredInstallLocation
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_PreferredInstallLocation(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_PreferredInstallLocation(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// Base-interface string held only on the native object.
        /// </summary>
        public string ReplacementInstallerArguments
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.get_ReplacementInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptionsMethods.set_ReplacementInstallerArguments(_objRef_global__Microsoft_Management_Deployment_IInstallOptions, value);
            }
        }
        /// <summary>
        /// IInstallOptions6 property; the first access of it or InstallerType triggers the query.
        /// </summary>
        public bool SkipDependencies
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.get_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6);
            }
            set
            {
                global::ABI.Microsoft.Management.Deployment.IInstallOptions6Methods.set_SkipDependencies(_objRef_global__Microsoft_Management_Deployment_IInstallOptions6, value);
            }
        }
        /// <summary>
        /// Fixed false, so GetInterface only returns early for IInspectable.
        /// </summary>
        bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroes the out pointer so every unhandled path returns no interface.
            ppv = 0;
            // IInspectable is answered by the runtime, not forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the requested
            // interface through ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Interfaces the native object does not support go back to the runtime's normal
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
