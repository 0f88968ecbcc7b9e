/*
 * Wraps a native Windows Runtime object that exposes a catalog package's metadata, giving managed
 * callers read-only properties such as author, license, URLs, tags, icons and agreements. The
 * constructor narrows the given object reference to the metadata interface and stores it in
 * _inner. Every property getter then forwards that reference to a static method on the ABI helper,
 * so values are fetched from the native side on each read. Equality and hashing use the native
 * pointer, and the two dictionaries that IWinRTObject requires are created lazily on first use.
 * GetInterface answers COM interface queries from native code by delegating to the wrapped object.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.CatalogPackageMetadata))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.ICatalogPackageMetadata))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216)]
    public sealed partial class CatalogPackageMetadata : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object, narrowed to the metadata interface in the constructor;
        /// property reads, NativeObject and the identity pointer all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-type cache of interface references for IWinRTObject; it stays null until
        /// QueryInterfaceCache is first read.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type store of extra data for IWinRTObject; it is likewise created only on first
        /// access through AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native interface pointer that serves as this wrapper's identity for ==, Equals and
        /// GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata => _inner;
        /// <summary>
        /// Returns null for a zero pointer instead of wrapping it; any other pointer goes to
        /// MarshalInspectable, which produces the managed wrapper for that native object.
        /// </summary>
        public static global::Microsoft.Management.Deployment.CatalogPackageMetadata FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the incoming reference for the metadata interface by its IID, so _inner holds
        /// that specific interface rather than whatever interface objRef was obtained as.
        /// </summary>
        internal CatalogPackageMetadata(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.IID);

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, not when their properties
        /// match. A null side counts as a zero pointer, so null == null is true, while null
        /// compared with a live wrapper sets 0 against a nonzero pointer and is false.
        /// </summary>
        public static bool operator ==(CatalogPackageMetadata x, CatalogPackageMetadata y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CatalogPackageMetadata x, CatalogPackageMetadata y) => !(x == y);
        public bool Equals(CatalogPackageMetadata other) => this == other;
        public override bool Equals(object obj) => obj is CatalogPackageMetadata o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true so the interop layer may use NativeObject directly when this wrapper is
        /// passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null. When two
            // threads race, both may allocate, but only one store wins and the other dictionary is
            // dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Reads the field back rather than returning the local allocation, so every caller,
            // including a thread that lost the race, gets the single stored dictionary.
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The fast path returns the existing cache; the helper runs only while the field is still
        /// null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same lazy, race-tolerant initialization as the query-interface cache,
            // applied to the additional type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Each getter here forwards the narrowed reference to the ABI helper, so every read
        /// crosses into native code and this class keeps no copy of the value. The list properties
        /// come back as read-only lists of projected types.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement> Agreements => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Agreements(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string Author => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Author(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string Copyright => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Copyright(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string CopyrightUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_CopyrightUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string Description => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Description(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation> Documentations => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Documentations(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon> Icons => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Icons(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string InstallationNotes => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_InstallationNotes(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string License => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_License(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string LicenseUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_LicenseUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string Locale => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Locale(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PackageName => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PackageName(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PackageUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PackageUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PrivacyUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PrivacyUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string Publisher => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Publisher(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PublisherSupportUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PublisherSupportUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PublisherUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PublisherUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string PurchaseUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_PurchaseUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string ReleaseNotes => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ReleaseNotes(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string ReleaseNotesUrl => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ReleaseNotesUrl(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public string ShortDescription => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_ShortDescription(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);
        public global::System.Collections.Generic.IReadOnlyList<string> Tags => global::ABI.Microsoft.Management.Deployment.ICatalogPackageMetadataMethods.get_Tags(_objRef_global__Microsoft_Management_Deployment_ICatalogPackageMetadata);

        /// <summary>
        /// Always returns false, so IInspectable is the only interface id that GetInterface
        /// declines outright.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out pointer is cleared first so it is defined on every NotHandled return.
            ppv = default;
            // IInspectable is left to the runtime's default handling rather than answered from the
            // wrapped object.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. A value of zero or more means the native object supports
            // iid and ppv now holds its pointer, so the query is reported as handled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // An unsupported iid falls through as NotHandled, which lets the runtime continue with
            // its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
