/*
 * Wraps a Windows Runtime object that reports a document label and a URL, and reads both through
 * the interface reference in _inner on every get. There is no public constructor, so instances are
 * built only around an existing native object. Equality and hashing use the native interface
 * pointer, so two wrappers over one native object compare equal. GetInterface forwards the
 * runtime's interface queries to the native object. Two thread-safe dictionaries are created on
 * first use to back the per-type caches that IWinRTObject asks for.
 */
#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0649 // Field '...' is never assigned to, and will always have its default value
#pragma warning disable 8019 // Similar using directives in same file
#pragma warning disable CS8305 // Type is for evalulation purposes only and is subject to change or removal in future updates
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using WinRT;
namespace Microsoft.Management.Deployment{
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.Documentation))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDocumentation))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WindowsPackageManagerContract), 393216u)]
    public sealed partial class Documentation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// ThisPtr, NativeObject and both property getters all go through this interface reference.
        /// It is assigned only in the constructor and never replaced.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until IWinRTObject.QueryInterfaceCache is first read, which builds it through
        /// MakeQueryInterfaceCache; _additionalTypeData below is built the same way.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDocumentation => _inner;
        /// <summary>Returns the marshaled type for the provided instance.</summary>
        /// <param name="thisPtr">The object to marshal.</param>
        public static global::Microsoft.Management.Deployment.Documentation FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Documentation>.FromAbi(thisPtr);
        
        internal Documentation(WinRT.IObjectReference objRef)
        {
            // Keeps the reference that As returns for the IDocumentation interface identifier
            // rather than objRef itself, so every later call goes through that interface.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.IID);
        }
        /// <summary>
        /// A null wrapper counts as a zero pointer. Two nulls are equal, and a null equals a
        /// wrapper only when that wrapper's ThisPtr is zero. Otherwise equality means both sides
        /// wrap the same native pointer.
        /// </summary>
        public static bool operator ==(Documentation x, Documentation y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(Documentation x, Documentation y) => !(x == y);
        public bool Equals(Documentation other) => this == other;
        public override bool Equals(object obj) => obj is Documentation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // CompareExchange stores the new dictionary only while the field is still null. If two
            // threads race, the losing dictionary is dropped and both callers return the one that
            // was stored.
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
        
        public string DocumentLabel
        {
            get => global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.get_DocumentLabel(_objRef_global__Microsoft_Management_Deployment_IDocumentation);
        }
        public string DocumentUrl
        {
            get => global::ABI.Microsoft.Management.Deployment.IDocumentationMethods.get_DocumentUrl(_objRef_global__Microsoft_Management_Deployment_IDocumentation);
        }
        
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can return a query
        /// unhandled before the native object is asked.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left unhandled, so the default interop handling answers it instead
            // of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid and ppv holds
            // its pointer, so the query counts as handled. A failure result falls through to
            // NotHandled.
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
