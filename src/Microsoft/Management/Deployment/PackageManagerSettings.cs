/*
 * Lets .NET code create a native Microsoft.Management.Deployment.PackageManagerSettings object and
 * pass it a caller identifier, a state identifier and user settings text. The parameterless
 * constructor gets a new instance from the shared activation factory. The internal constructor
 * then narrows that instance to the IPackageManagerSettings interface and stores it in _inner,
 * after which the body registers the wrapper and initializes _inner. Every setter, the identity
 * members and ICustomQueryInterface.GetInterface work through _inner, while two dictionaries for
 * the IWinRTObject machinery are created on first use.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 9113 // warning CS9113: Parameter '...' is unread.

namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// PackageManagerSettings
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageManagerSettings))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 262144u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageManagerSettings))]
    public sealed partial class PackageManagerSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface reference set in the internal constructor by querying for the
        /// IPackageManagerSettings IID; it is the only native reference an instance holds, and
        /// calls, identity checks and interface queries all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cache behind IWinRTObject.QueryInterfaceCache, keyed by runtime type handle; it stays
        /// null until first requested and is then created once by MakeQueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Store behind IWinRTObject.AdditionalTypeData, created lazily by MakeAdditionalTypeData
        /// in the same way as the query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Static, so all instances share one activation factory; the property below refills it
        /// whenever it is null or not usable in the calling context.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings;
        /// <summary>
        /// Native pointer that defines identity: ==, Equals and GetHashCode compare it, so two
        /// wrappers holding the same pointer are equal, and a null operand counts as IntPtr.Zero,
        /// making null == null true.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Names _inner by the interface it was narrowed to; each of the three setters hands this
        /// reference to the ABI helper.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings => _inner;
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_PackageManagerSettings
        {
            get
            {
                // Reads the static field once into a local so the check and the return see the
                // same object even if another thread replaces the field meanwhile.
                var factory = ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings;
                // The cached factory is reused only if IsObjectInContext says it belongs to the
                // current COM context; otherwise a fresh one is fetched.
                if (factory is not null && factory.IsObjectInContext())
                {
                    return factory;
                }
                // Looks the factory up by runtime class name and caches it; two threads racing
                // here may each fetch one, and the last assignment stays.
                return ___objRef_global__Microsoft_Management_Deployment_PackageManagerSettings = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageManagerSettings");
            }
        }

        /// <summary>
        /// Creates a new <see cref="PackageManagerSettings" /> instance.
        /// </summary>
        public PackageManagerSettings() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(
                _objRef_global__Microsoft_Management_Deployment_PackageManagerSettings))
        {
            // The chained constructor has already set _inner, so ThisPtr is the new native
            // object's pointer; the managed wrapper is registered against that pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Initializes _inner with the COM wrappers helper, after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="PackageManagerSettings" /> instance representing an already existing native object.
        /// </summary>
        /// <returns>The marshaled object.</returns>
        public static global::Microsoft.Management.Deployment.PackageManagerSettings FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageManagerSettings>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a <see cref="PackageManagerSettings" /> instance with the native object reference <paramref name="objRef" />.
        /// </summary>
        internal PackageManagerSettings(global::WinRT.IObjectReference objRef)
        {
            // Keeps the result of querying objRef for IPackageManagerSettings, not objRef itself;
            // the public constructor also passes through here.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.IID);
        }

        /// <summary>
        /// Returns a value indicating whether two instances represent the same COM object.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageManagerSettings x, global::Microsoft.Management.Deployment.PackageManagerSettings y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two instances represent different COM objects.
        /// </summary>
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageManagerSettings x, global::Microsoft.Management.Deployment.PackageManagerSettings y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageManagerSettings" /> instance is equal to this instance.
        /// </summary>
        public bool Equals(global::Microsoft.Management.Deployment.PackageManagerSettings other) => ThisPtr == (other is null ? global::System.IntPtr.Zero : other.ThisPtr);

        /// <summary>
        /// Determines whether the specified <see cref="object" /> instance is equal to this instance.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageManagerSettings that && Equals(that);

        /// <summary>
        /// Returns a hash code for this <see cref="PackageManagerSettings" /> instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only while the field is still null; if two threads race,
            // both build one, only the first exchange wins, and the return below gives every
            // caller that same instance.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache and calls MakeQueryInterfaceCache only while the field is
        /// null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Sets the caller identifier.
        /// </summary>

        public bool SetCallerIdentifier(string callerIdentifier)
        {
            // Passes the string unchanged to the native SetCallerIdentifier and returns the bool
            // it reports; nothing is checked on this side.
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetCallerIdentifier(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, callerIdentifier);
        }

        /// <summary>
        /// Sets the application state identifier
        /// </summary>

        public bool SetStateIdentifier(string stateIdentifier)
        {
            // Same pass-through as SetCallerIdentifier, for the state identifier.
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetStateIdentifier(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, stateIdentifier);
        }

        /// <summary>
        /// Sets the user provided settings content.
        /// </summary>

        public bool SetUserSettings(string settingsContent)
        {
            // Hands the settings text to the native object as is and returns its bool.
            return global::ABI.Microsoft.Management.Deployment.IPackageManagerSettingsMethods.SetUserSettings(_objRef_global__Microsoft_Management_Deployment_IPackageManagerSettings, settingsContent);
        }


        //
        // Overridable methods
        //

        private bool IsOverridableInterface(in global::System.Guid iid) => false;


        //
        // Method/interface helpers
        //

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroes the out pointer first so every NotHandled path leaves ppv defined.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every IID here, so this branch never
            // returns.
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // IInspectable requests are left to the runtime's default handling instead of being
            // forwarded to the native object.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; zero or above means success, and ppv then holds the native
            // pointer for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Interfaces the native object does not support fall back to default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
