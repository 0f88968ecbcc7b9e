/*
 * Wraps a native PackageMatchFilter, a mutable object carrying a match field, a match option and a
 * string value that the native side reads as one filter. The public constructor activates a new
 * instance through a static activation factory that is re-fetched when it is not usable in the
 * current COM context. The internal constructor narrows any reference to the IPackageMatchFilter
 * interface. Field, Option and Value then read and write straight through that reference. Equality
 * and hashing follow the native pointer, and ICustomQueryInterface.GetInterface forwards most
 * interface requests to the wrapped object.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 9113 // warning CS9113: Parameter '...' is unread.

namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// PackageMatchFilter
    /// </summary>
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.PackageMatchFilter))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IPackageMatchFilter))]
    public sealed partial class PackageMatchFilter : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference narrowed to the IPackageMatchFilter IID; assigned once, in the internal
        /// constructor, and read by all three properties and by ThisPtr.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Per-instance query cache returned through IWinRTObject.QueryInterfaceCache; null until
        /// first use.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store returned through IWinRTObject.AdditionalTypeData; also null until
        /// first use.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Shared factory cache for the whole class; read and refreshed only through the property
        /// below.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter;
        /// <summary>
        /// Pointer compared by == and Equals and hashed by GetHashCode, so two PackageMatchFilter
        /// wrappers are equal exactly when they wrap the same native pointer.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Alias of _inner that the property accessors pass to the ABI helpers.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter => _inner;
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_PackageMatchFilter
        {
            get
            {
                // Copies the field into a local so a concurrent refresh cannot change the object
                // between the test and the return.
                var factory = ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter;
                // A factory obtained on another COM context fails IsObjectInContext and is
                // replaced rather than used.
                if (factory is not null && factory.IsObjectInContext())
                {
                    return factory;
                }
                // Fetches the factory by runtime class name and stores it for later calls;
                // concurrent first calls may both fetch, and the last write wins.
                return ___objRef_global__Microsoft_Management_Deployment_PackageMatchFilter = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.PackageMatchFilter");
            }
        }

        /// <summary>
        /// Creates a new <see cref="PackageMatchFilter" /> instance.
        /// </summary>
        public PackageMatchFilter() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(
                _objRef_global__Microsoft_Management_Deployment_PackageMatchFilter))
        {
            // Runs after the chained constructor has stored _inner, so ThisPtr already points at
            // the activated object when the wrapper is registered for it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Sets up _inner with the COM wrappers helper once the wrapper is registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="PackageMatchFilter" /> instance representing an already existing native object.
        /// </summary>
        /// <returns>The marshaled object.</returns>
        public static global::Microsoft.Management.Deployment.PackageMatchFilter FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageMatchFilter>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a <see cref="PackageMatchFilter" /> instance with the native object reference <paramref name="objRef" />.
        /// </summary>
        internal PackageMatchFilter(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for IPackageMatchFilter and keeps only the result, so the property
            // accessors always address that interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.IID);
        }

        /// <summary>
        /// Returns a value indicating whether two instances represent the same COM object.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.PackageMatchFilter x, global::Microsoft.Management.Deployment.PackageMatchFilter y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        /// <summary>
        /// Returns a value indicating whether two instances represent different COM objects.
        /// </summary>
        public static bool operator !=(global::Microsoft.Management.Deployment.PackageMatchFilter x, global::Microsoft.Management.Deployment.PackageMatchFilter y) => !(x == y);

        /// <summary>
        /// Determines whether the specified <see cref="PackageMatchFilter" /> instance is equal to this instance.
        /// </summary>
        public bool Equals(global::Microsoft.Management.Deployment.PackageMatchFilter other) => ThisPtr == (other is null ? global::System.IntPtr.Zero : other.ThisPtr);

        /// <summary>
        /// Determines whether the specified <see cref="object" /> instance is equal to this instance.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Microsoft.Management.Deployment.PackageMatchFilter that && Equals(that);

        /// <summary>
        /// Returns a hash code for this <see cref="PackageMatchFilter" /> instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true for this class; NativeObject below exposes _inner as the unwrappable object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-and-swap from null: when two callers race, only one new dictionary is kept
            // and the other is discarded, so the return always yields the stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Creates the cache only while the field is null and returns the stored one otherwise.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy compare-and-swap creation as the query cache, for the additional type
            // data.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets or sets the package match filter field.
        /// </summary>

        public global::Microsoft.Management.Deployment.PackageMatchField Field
        {
            // Each read is a native call; this wrapper keeps no copy of the field.
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Field(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            // Each write goes straight to the native object, with no check of the enum value on
            // this side.
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Field(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
        }

        /// <summary>
        /// Gets or sets the package match filter option.
        /// </summary>

        public global::Microsoft.Management.Deployment.PackageFieldMatchOption Option
        {
            // Reads the match option from the native object on every access.
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Option(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            // Writes the match option through to the native object immediately.
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Option(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
        }

        /// <summary>
        /// Gets or sets the package match filter value.
        /// </summary>

        public string Value
        {
            // The string comes from the native object on each read, so two reads return separate
            // string instances.
            get => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.get_Value(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter);
            // Passes the string to the native object without any check on this side.
            set => global::ABI.Microsoft.Management.Deployment.IPackageMatchFilterMethods.set_Value(_objRef_global__Microsoft_Management_Deployment_IPackageMatchFilter, value);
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
            // ppv starts as zero so the out parameter is set on every NotHandled return.
            ppv = global::System.IntPtr.Zero;
            // Never true here, because IsOverridableInterface returns false for all IIDs.
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Requests for IInspectable are not forwarded and go to the runtime's own handling.
            if (iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // holds the pointer to give back.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Unsupported IIDs are reported as NotHandled.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
