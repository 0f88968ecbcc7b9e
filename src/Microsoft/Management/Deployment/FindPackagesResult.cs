/*
 * Wraps a native Windows Runtime object that holds the outcome of a find call: a read-only list of
 * MatchResult entries, a FindPackagesResultStatus and a WasLimitExceeded flag, each fetched from
 * native code on every read. A wrapper comes either from FromAbi, given a raw pointer, or from the
 * internal constructor, which narrows the given reference to IFindPackagesResult and keeps it in
 * _inner. Equality and hashing compare native pointers, not managed identity. The two dictionaries
 * the WinRT layer uses are created lazily per instance, and GetInterface passes COM interface
 * queries on the wrapper through to the native object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 8305 // Experimental
namespace Microsoft.Management.Deployment
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Management.Deployment")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Management.Deployment.FindPackagesResult))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Management.Deployment.IFindPackagesResult))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536)]
    public sealed partial class FindPackagesResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// The native object already narrowed to IFindPackagesResult by the constructor; every
        /// property, equality check and interface query goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interface references the WinRT layer caches for this instance, keyed by managed type;
        /// stays null until first requested through QueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data the WinRT layer may attach to this instance; also stays null until
        /// first requested, through AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer that equality and hashing rest on; in practice it comes from _inner,
        /// since NativeObject also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias for _inner under the interface name the property getters pass to the ABI helpers;
        /// reading it performs no new query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IFindPackagesResult => _inner;
        /// <summary>
        /// A zero pointer yields null; any other pointer goes to MarshalInspectable, which supplies
        /// the FindPackagesResult wrapper for it.
        /// </summary>
        public static global::Microsoft.Management.Deployment.FindPackagesResult FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == 0)
                return null;
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesResult>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an instance of type 'Microsoft.Management.Deployment.FindPackagesResult' by wrapping the ABI-native object references inside.
        /// </summary>
        internal FindPackagesResult(global::WinRT.IObjectReference objRef)
        {
            // As asks the native object for the IFindPackagesResult interface, so _inner holds
            // that interface rather than whatever objRef pointed at.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.IID);
        }
        /// <summary>
        /// Compares the runtime classes for equality.
        /// </summary>
        public static bool operator ==(FindPackagesResult x, FindPackagesResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Compares the runtime classes for inequality.
        /// </summary>
        public static bool operator !=(FindPackagesResult x, FindPackagesResult y) => !(x == y);

        /// <inheritdoc />
        public bool Equals(FindPackagesResult other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FindPackagesResult that && this == that;

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Uses the same pointer that operator == compares, so equal wrappers hash alike; ==
            // treats a null wrapper as IntPtr.Zero, so two nulls are equal and a null never equals
            // a live wrapper.
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Tells the WinRT layer that this wrapper has a native object behind it, the one
        /// NativeObject returns.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the new dictionary only if the field is still null; when two threads race,
            // one dictionary is stored and the other is discarded.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Returns the field, not the dictionary just made, so a thread that lost the race gets
            // the stored one.
            return _queryInterfaceCache;
        }

        /// <summary>
        /// After the first call the stored dictionary comes back directly without allocating.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same compare-exchange publication as the interface cache, so every caller ends up
            // with one shared dictionary.
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult> Matches
        {
            get
            {
                // Each read calls into the native object; the wrapper keeps no copy of the list,
                // and there is no setter.
                return global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_Matches(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
            }
        }
        public global::Microsoft.Management.Deployment.FindPackagesResultStatus Status
        {
            get
            {
                // Read from native code on every access, so two reads may differ if the native
                // object changes.
                return global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
            }
        }
        public bool WasLimitExceeded
        {
            get
            {
                return global::ABI.Microsoft.Management.Deployment.IFindPackagesResultMethods.get_WasLimitExceeded(_objRef_global__Microsoft_Management_Deployment_IFindPackagesResult);
            }
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable test can send a query back
        /// unhandled early.
        /// </summary>
        bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out pointer must be set on every path; it stays zero whenever the result is
            // NotHandled.
            ppv = 0;
            // IInspectable queries are left to the runtime's default handling instead of being
            // forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; a non-negative value means the native object supports the
            // interface and ppv now points to it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // Interfaces the native object lacks are reported NotHandled, so the runtime continues
            // with its normal lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
