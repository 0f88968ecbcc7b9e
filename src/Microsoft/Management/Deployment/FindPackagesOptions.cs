/*
 * Carries the options for a package search as a Windows Runtime object: two lists of
 * PackageMatchFilter values and an unsigned result limit, all reached through the native object
 * held in _inner. The public constructor takes the class's activation factory from a static cache
 * and creates a native instance with it. It narrows that instance to IFindPackagesOptions in the
 * internal constructor, then registers the wrapper against its native pointer. Both lists are
 * get-only, so callers fill them through the IList each getter returns. Equality and hashing
 * follow the native pointer, and the native object answers the runtime's interface queries.
 */
#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0649 // Field '...' is never assigned to, and will always have its default value
#pragma warning disable 8019 // Similar using directives in same file
#pragma warning disable CS8305 // Type is for evalulation purposes only and is subject to change or removal in future updates
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using WinRT;
namespace Microsoft.Management.Deployment{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.FindPackagesOptions))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IFindPackagesOptions))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WindowsPackageManagerContract), 65536u)]
    public sealed partial class FindPackagesOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Activation factory shared by all FindPackagesOptions instances. It stays null until the
        /// property below first fetches it.
        /// </summary>
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions => _inner;
        private static global::WinRT.FactoryObjectReference<global::WinRT.Interop.IActivationFactoryVftbl> _objRef_global__Microsoft_Management_Deployment_FindPackagesOptions
        {
            get
            {
                var objRef = ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions;
                // Reuses the cached factory only while it belongs to the current context.
                // Otherwise it is fetched again by class name.
                if (objRef is not null && objRef.IsObjectInContext()) return objRef;
                // Stores and returns the new factory in one step. Nothing serializes this, so
                // concurrent callers may each fetch a factory and the last write remains cached.
                return ___objRef_global__Microsoft_Management_Deployment_FindPackagesOptions = global::WinRT.ActivationFactory.Get("Microsoft.Management.Deployment.FindPackagesOptions");
            }
        }
        /// <summary>
        /// The chained internal constructor narrows the activated instance and sets _inner before
        /// this body runs. The statements below rely on that order.
        /// </summary>
        public FindPackagesOptions() : this(global::WinRT.IActivationFactoryMethods.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>(_objRef_global__Microsoft_Management_Deployment_FindPackagesOptions))
        {
            // Reads ThisPtr and therefore _inner, so this call would have nothing to register if
            // it ran before the chained constructor. It ties this wrapper to its native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, on the narrowed reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Returns the marshaled type for the provided instance.</summary>
        /// <param name="thisPtr">The object to marshal.</param>
        public static global::Microsoft.Management.Deployment.FindPackagesOptions FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesOptions>.FromAbi(thisPtr);
        
        internal FindPackagesOptions(WinRT.IObjectReference objRef)
        {
            // Keeps the reference that As returns for the IFindPackagesOptions interface, not
            // objRef itself.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.IID);
        }
        /// <summary>
        /// A null wrapper counts as a zero pointer. Otherwise two options objects are equal only if
        /// they wrap the same native pointer.
        /// </summary>
        public static bool operator ==(FindPackagesOptions x, FindPackagesOptions y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FindPackagesOptions x, FindPackagesOptions y) => !(x == y);
        public bool Equals(FindPackagesOptions other) => this == other;
        public override bool Equals(object obj) => obj is FindPackagesOptions that && this == that;
        /// <summary>
        /// Same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // Only the first caller to find the field null stores its dictionary. Later or racing
            // callers return that stored dictionary.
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
        /// The property is get-only and cannot be reassigned. Each read asks the native object for
        /// the list, so filters are added or removed through the returned IList.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> Filters
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_Filters(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
        }
        public uint ResultLimit
        {
            // Unsigned, so a negative limit cannot be passed. Both accessors forward the value
            // straight to the native object.
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_ResultLimit(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
            set => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.set_ResultLimit(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions, value);
        }
        /// <summary>
        /// A second native list of PackageMatchFilter values, separate from Filters and likewise
        /// changed only through the IList returned here.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> Selectors
        {
            get => global::ABI.Microsoft.Management.Deployment.IFindPackagesOptionsMethods.get_Selectors(_objRef_global__Microsoft_Management_Deployment_IFindPackagesOptions);
        }
        
        /// <summary>
        /// Always false, so only IInspectable is turned away before the native object is asked.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the default interop handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means ppv now holds the requested interface and
            // the query is handled. A failure returns NotHandled.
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
