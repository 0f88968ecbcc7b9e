#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 9113 // warning CS9113: Parameter '...' is unread.

namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// PackageVersionInfo
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageVersionInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageVersionInfo))]
    public sealed partial class PackageVersionInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3;
        private global::WinRT.IObjectReference ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4;
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo => _inner;
        /// <summary>
        /// IPackageVersionInfo2 is queried only on the first CompareToVersion call, so a native
        /// object lacking it fails only when that member is used.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2()
        {
            // If two threads race, the first stored reference is kept and the other is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(
    global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo2Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2();
        /// <summary>
        /// IPackageVersionInfo3 backs HasApplicableInstaller and Publisher; it is queried lazily on
        /// first use.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(
    global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3();
        /// <summary>
        /// IPackageVersionInfo4 backs both GetCatalogPackageMetadata overloads and
        /// GetApplicableInstaller; it is queried lazily on first use.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(
    global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.IID), null);
            return ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4;
        }
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4 => ___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4 ?? Make___objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4();

        /// <summary>
        /// Creates a <see cref="PackageVersionInfo" /> instance representing an already existing native object.
        /// </summary>
        /// <returns>The marshaled object.</returns>
        public static global::Microsoft.Management.Deployment.PackageVersionInfo FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionInfo>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a <see cref="PackageVersionInfo" /> instance with the native object reference <paramref name="objRef" />.
        /// </summary>
        internal PackageVersionInfo(global::WinRT.IObjectReference objRef)
        {
            // Only the base interface is queried up front; the later interfaces are fetched on
            // demand through the lazy members.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.IID);
        }

        /// <summary>
        /// Returns a value indicating whether two instances represent the same COM object.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageVersionInfo x, global::Microsoft.Management.Deployment.PackageVersionInfo y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two instances represent different COM objects.
        /// </summary>
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageVersionInfo x, global::Microsoft.Management.Deployment.PackageVersionInfo y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageVersionInfo" /> instance is equal to this instance.
        /// </summary>
        public bool Equals(global::Microsoft.Management.Deployment.PackageVersionInfo other) => ThisPtr == (other is null ? global::System.IntPtr.Zero : other.ThisPtr);

        /// <summary>
        /// Determines whether the specified <see cref="object" /> instance is equal to this instance.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageVersionInfo that && Equals(that);

        /// <summary>
        /// Returns a hash code for this <see cref="PackageVersionInfo" /> instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Single-winner lazy creation, as with the interface references above.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the specified package version metadata.
        /// </summary>

        public string GetMetadata(global::Microsoft.Management.Deployment.PackageVersionMetadataField metadataField)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.GetMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo, metadataField);
        }

        /// <summary>
        /// Compares the version of this PackageVersionInfo with the given comparand version.
        /// </summary>

        public global::Microsoft.Management.Deployment.CompareResult CompareToVersion(string versionString)
        {
            // The comparison is done by the native service against the string given; this wrapper
            // does not parse versionString.
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo2Methods.CompareToVersion(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo2, versionString);
        }

        /// <summary>
        /// Determines whether there is an applicable installer for the provided install options.
        /// </summary>

        public bool HasApplicableInstaller(global::Microsoft.Management.Deployment.InstallOptions options)
        {
            // Goes through IPackageVersionInfo3, so a native object without it throws on this call
            // while base members still work.
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.HasApplicableInstaller(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3, options);
        }

        /// <summary>
        /// Gets the catalog package metadata for the package version.
        /// </summary>

        public global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata()
        {
            // Goes through IPackageVersionInfo4, like the locale overload and
            // GetApplicableInstaller.
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetCatalogPackageMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4);
        }

        /// <summary>
        /// Gets the catalog package metadata for the package version with preferred locale.
        /// </summary>

        public global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(string preferredLocale)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetCatalogPackageMetadata(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, preferredLocale);
        }

        /// <summary>
        /// Gets the applicable installer based on the provided install options.
        /// </summary>

        public global::Microsoft.Management.Deployment.PackageInstallerInfo GetApplicableInstaller(global::Microsoft.Management.Deployment.InstallOptions options)
        {
            return global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo4Methods.GetApplicableInstaller(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo4, options);
        }

        /// <summary>
        /// Gets the channel for the package version.
        /// </summary>

        public string Channel
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Channel(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the display name of the package version.
        /// </summary>

        public string DisplayName
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_DisplayName(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the identifier of the package version.
        /// </summary>

        public string Id
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Id(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the source/reference to the package catalog that this version came from.
        /// </summary>

        public global::Microsoft.Management.Deployment.PackageCatalog PackageCatalog
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_PackageCatalog(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the AppsAndFeaturesEntry PackageFamilyName values that could be present for packages installed with this version for comparison.
        /// </summary>

        public global::System.Collections.Generic.IReadOnlyList<string> PackageFamilyNames
        {
            // Each read crosses to native code and marshals a list; keep the result rather than
            // reading it again inside loops.
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_PackageFamilyNames(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the AppsAndFeaturesEntry ProductCode values that could be present for packages installed with this version for comparison.
        /// </summary>

        public global::System.Collections.Generic.IReadOnlyList<string> ProductCodes
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_ProductCodes(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
        }

        /// <summary>
        /// Gets the publisher of the package version.
        /// </summary>

        public string Publisher
        {
            // Publisher comes from IPackageVersionInfo3, unlike the other properties, which use
            // the base interface.
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfo3Methods.get_Publisher(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo3);
        }

        /// <summary>
        /// Gets the version of the package version.
        /// </summary>

        public string Version
        {
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionInfoMethods.get_Version(_objRef_global__Microsoft_Management_Deployment_IPackageVersionInfo);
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
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // IInspectable requests are left to the runtime's default handling.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success hands out the native interface; on failure NotHandled lets the runtime fall
            // back.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
