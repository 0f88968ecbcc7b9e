/*
 * Wraps a read-only native PackageVersionId that reaches .NET only from native code. There is no
 * public constructor and no activation factory, so instances come from FromAbi, which returns null
 * for a zero pointer, or from the internal constructor, which narrows the reference to
 * IPackageVersionId. Channel, PackageCatalogId and Version each read from the native object
 * through _inner on every access. Identity and hashing follow that pointer, and the two
 * IWinRTObject dictionaries are created lazily with compare-and-swap.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 9113 // warning CS9113: Parameter '...' is unread.

namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// PackageVersionId
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageVersionId))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageVersionId))]
    public sealed partial class PackageVersionId : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference narrowed to the IPackageVersionId IID in the internal constructor; it is never
        /// reassigned afterward.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created cache exposed as IWinRTObject.QueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily created store exposed as IWinRTObject.AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity pointer: two wrappers over the same native pointer compare equal and share a
        /// hash code, and a null operand is treated as IntPtr.Zero.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Alias of _inner that each property getter passes to the ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageVersionId => _inner;

        /// <summary>
        /// Creates a <see cref="PackageVersionId" /> instance representing an already existing native object.
        /// </summary>
        /// <returns>The marshaled object.</returns>
        public static global::Microsoft.Management.Deployment.PackageVersionId FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionId>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a <see cref="PackageVersionId" /> instance with the native object reference <paramref name="objRef" />.
        /// </summary>
        internal PackageVersionId(global::WinRT.IObjectReference objRef)
        {
            // Stores the IPackageVersionId interface queried from objRef rather than objRef
            // itself.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.IID);
        }

        /// <summary>
        /// Returns a value indicating whether two instances represent the same COM object.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageVersionId x, global::Microsoft.Management.Deployment.PackageVersionId y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two instances represent different COM objects.
        /// </summary>
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageVersionId x, global::Microsoft.Management.Deployment.PackageVersionId y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageVersionId" /> instance is equal to this instance.
        /// </summary>
        public bool Equals(global::Microsoft.Management.Deployment.PackageVersionId other) => ThisPtr == (other is null ? global::System.IntPtr.Zero : other.ThisPtr);

        /// <summary>
        /// Determines whether the specified <see cref="object" /> instance is equal to this instance.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageVersionId that && Equals(that);

        /// <summary>
        /// Returns a hash code for this <see cref="PackageVersionId" /> instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true for this class; NativeObject below returns _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The same reference the getters use, so interface queries start from IPackageVersionId.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first exchange from null sticks; a racing caller's dictionary is dropped,
            // and the return reads whichever one was stored.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Calls MakeQueryInterfaceCache only while the field is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy creation as the query cache, for the additional type data.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets the channel.
        /// </summary>

        public string Channel
        {
            // Read-only; each access is a fresh native call, and no value is cached here.
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_Channel(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
        }

        /// <summary>
        /// Gets the catalog identifier.
        /// </summary>

        public string PackageCatalogId
        {
            // Read-only and read from the native object on every access.
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_PackageCatalogId(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
        }

        /// <summary>
        /// Gets the version.
        /// </summary>

        public string Version
        {
            // Returns the version as the native object's string, with no parsing on this side.
            get => global::ABI.Microsoft.Management.Deployment.IPackageVersionIdMethods.get_Version(_objRef_global__Microsoft_Management_Deployment_IPackageVersionId);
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
            // Sets the out pointer to zero before any return.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is false for every IID, so this branch is never taken.
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // IInspectable requests go to the runtime's default handling rather than to the native
            // object.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Succeeds when TryAs returns a non-negative HRESULT, with ppv holding the interface
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Any IID the native object rejects is reported as NotHandled.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
