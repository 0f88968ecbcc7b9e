/*
 * Wraps a native Windows Runtime match-result object and exposes the catalog package that matched
 * and the filter that produced the match. The constructor keeps a reference to the class's
 * interface in _inner, and both getters read through it via the ABI helpers, which return
 * projected wrapper objects. Identity is the native pointer, used by equality and hashing, and
 * QueryInterface calls from the runtime are forwarded to the same native object.
 */
namespace Microsoft.Management.Deployment
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IMatchResult))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Management.Deployment.WindowsPackageManagerContract), 65536u)]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.MatchResult))]
    public sealed partial class MatchResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface reference shared by the getters, ThisPtr and GetInterface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cache the interop layer fills with interface references; it is created on first access.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Side table for interop type data; it is created on first access.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer serving as object identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IMatchResult => _inner ?? null;
        /// <summary>
        /// Short-circuits a zero pointer to null; nonzero pointers are resolved to a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Management.Deployment.MatchResult FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.MatchResult>.FromAbi(thisPtr);

        /// <summary>
        /// Converts the incoming reference to this class's interface before keeping it.
        /// </summary>
        internal MatchResult(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IMatchResultMethods.IID);
        /// <summary>
        /// Equal means same native pointer; null is treated as pointer zero, so two nulls are
        /// equal.
        /// </summary>
        public static bool operator ==(global::Microsoft.Management.Deployment.MatchResult x, global::Microsoft.Management.Deployment.MatchResult y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(global::Microsoft.Management.Deployment.MatchResult x, global::Microsoft.Management.Deployment.MatchResult y) => !(x == y);
        public bool Equals(global::Microsoft.Management.Deployment.MatchResult other) => this == other;
        public override bool Equals(object obj) => obj is MatchResult that && this == that;
        /// <summary>
        /// Derived from the same pointer as equality, so equal instances hash the same.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored wins; later or racing calls return that stored
            // instance.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Microsoft.Management.Deployment.CatalogPackage CatalogPackage
        {
            // The ABI helper turns the native package into a CatalogPackage wrapper on each read.
            get => global::ABI.Microsoft.Management.Deployment.IMatchResultMethods.get_CatalogPackage(_objRef_global__Microsoft_Management_Deployment_IMatchResult);
        }
        public global::Microsoft.Management.Deployment.PackageMatchFilter MatchCriteria
        {
            // The ABI helper returns the filter as a PackageMatchFilter wrapper on each read.
            get => global::ABI.Microsoft.Management.Deployment.IMatchResultMethods.get_MatchCriteria(_objRef_global__Microsoft_Management_Deployment_IMatchResult);
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, leaving IInspectable as the only special case in GetInterface.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed up front so the early NotHandled exit returns no pointer.
            ppv = default;

            // IInspectable is refused here so the runtime answers it itself.
            if (IsOverridableInterface(iid) ||
                global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Forwards the request to the native object; a non-negative HRESULT is success and ppv
            // carries the result out.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
