/*
 * Wraps a native Windows Runtime object describing an icon through five read-only properties:
 * FileType, Resolution, Theme, a Sha256 byte array and a Url string, each fetched from native code
 * on every read. Instances are made by FromAbi from a raw pointer or by the internal constructor,
 * which narrows the reference to IIcon and keeps it in _inner. Equality and hashing compare the
 * native pointer behind _inner. The interface cache and type-data dictionary are created on first
 * request with a compare-exchange, and GetInterface forwards COM queries, except IInspectable, to
 * the native object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 8305 // Experimental
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.Icon))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Management.Deployment.IIcon))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 393216)]
    public sealed partial class Icon : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// The IIcon interface of the native object, set once in the constructor and used by every
        /// getter, by equality and by GetInterface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created cache of interface references for the WinRT layer, keyed by managed type.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily created store for extra data the WinRT layer keeps per type for this instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer compared by == and hashed by GetHashCode; it comes from _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Same reference as _inner, named for the interface the getters pass to the IIcon helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IIcon => _inner;
        /// <summary>
        /// Null for a zero pointer; otherwise MarshalInspectable supplies the Icon wrapper for that
        /// pointer.
        /// </summary>
        public static global::Microsoft.Management.Deployment.Icon FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == 0)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Icon>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an instance of type 'Microsoft.Management.Deployment.Icon' by wrapping the ABI-native object references inside.
        /// </summary>
        internal Icon(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for IIcon so the wrapper holds that exact interface; all later calls
            // depend on this having succeeded.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IIconMethods.IID);
        }
        /// <summary>
        /// Compares the runtime classes for equality.
        /// </summary>
        public static bool operator ==(Icon x, Icon y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Compares the runtime classes for inequality.
        /// </summary>
        public static bool operator !=(Icon x, Icon y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(Icon other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is Icon that && this == that;

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Consistent with ==, which compares pointers and maps a null wrapper to IntPtr.Zero;
            // two wrappers around the same native pointer are equal and hash the same.
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Signals that a native object, the one NativeObject returns, stands behind this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner itself, so ThisPtr and GetInterface both read the IIcon reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only while the field is null; a thread losing the race
            // drops its dictionary.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Reading the field back gives every racing caller the same stored dictionary.
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Takes the stored cache when present and builds it only on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race-free publication as MakeQueryInterfaceCache, applied to the type-data
            // dictionary.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Returns the existing dictionary, or creates one on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Microsoft.Management.Deployment.IconFileType FileType
        {
            get
            {
                // Every property here is read-only and calls the IIcon helper again on each
                // access, with nothing held in the wrapper.
                return global::ABI.Microsoft.Management.Deployment.IIconMethods.get_FileType(_objRef_global__Microsoft_Management_Deployment_IIcon);
            }
        }
        public global::Microsoft.Management.Deployment.IconResolution Resolution
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Resolution(_objRef_global__Microsoft_Management_Deployment_IIcon);
            }
        }
        public byte[] Sha256
        {
            get
            {
                // The byte array comes back from the native call on each read; nothing is stored
                // in the wrapper between reads.
                return global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Sha256(_objRef_global__Microsoft_Management_Deployment_IIcon);
            }
        }
        public global::Microsoft.Management.Deployment.IconTheme Theme
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Theme(_objRef_global__Microsoft_Management_Deployment_IIcon);
            }
        }
        public string Url
        {
            get
            {
                // Fetched anew from native code each time it is read.
                return global::ABI.Microsoft.Management.Deployment.IIconMethods.get_Url(_objRef_global__Microsoft_Management_Deployment_IIcon);
            }
        }
        /// <summary>
        /// Never true here, so GetInterface only stops early for IInspectable.
        /// </summary>
        bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Sets the out pointer first so every NotHandled return passes back zero.
            ppv = 0;
            // IInspectable is left for the runtime to answer itself rather than forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Unsupported interfaces fall back to the runtime's default query handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
