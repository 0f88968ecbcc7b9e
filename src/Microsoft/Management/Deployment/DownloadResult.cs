/*
 * Wraps a native Windows Runtime object that reports how a download ended: a status, an extended
 * error surfaced as System.Exception, and a correlation data string. Each value is read on demand
 * through the interface reference in _inner. The wrapper is read-only and has no public
 * constructor, so instances only ever wrap an existing native object. Equality and hashing use the
 * native pointer, and GetInterface forwards every query except IInspectable to the native object.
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
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Management.Deployment.DownloadResult))]
[global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Management.Deployment.IDownloadResult))]
[global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WindowsPackageManagerContract), 458752u)]
    public sealed partial class DownloadResult : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Single interface reference behind every getter, ThisPtr and NativeObject. It is set once
        /// in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Like _queryInterfaceCache, it stays null until its IWinRTObject property first builds
        /// it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__Microsoft_Management_Deployment_IDownloadResult => _inner;
        /// <summary>Returns the marshaled type for the provided instance.</summary>
        /// <param name="thisPtr">The object to marshal.</param>
        public static global::Microsoft.Management.Deployment.DownloadResult FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadResult>.FromAbi(thisPtr);
        
        internal DownloadResult(WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the IDownloadResult interface identifier and keeps only the
            // narrowed reference.
            _inner = objRef.As(global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.IID);
        }
        /// <summary>
        /// Null sides compare as a zero pointer, so two null results are equal. Two wrappers are
        /// equal exactly when they hold the same native pointer.
        /// </summary>
        public static bool operator ==(DownloadResult x, DownloadResult y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DownloadResult x, DownloadResult y) => !(x == y);
        public bool Equals(DownloadResult other) => this == other;
        public override bool Equals(object obj) => obj is DownloadResult that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() 
        {
            // CompareExchange installs the dictionary only if none is stored yet. Under a race the
            // extra dictionary is dropped and every caller returns the stored one.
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
        /// None of the properties here has a setter. Each get calls the native object again, so no
        /// value is cached in managed code.
        /// </summary>
        public string CorrelationData
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_CorrelationData(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }
        /// <summary>
        /// Typed as System.Exception; the ABI helper converts the native value to that type, so
        /// callers receive an exception object rather than a numeric code.
        /// </summary>
        public global::System.Exception ExtendedErrorCode
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_ExtendedErrorCode(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }
        public global::Microsoft.Management.Deployment.DownloadResultStatus Status
        {
            get => global::ABI.Microsoft.Management.Deployment.IDownloadResultMethods.get_Status(_objRef_global__Microsoft_Management_Deployment_IDownloadResult);
        }
        
        /// <summary>
        /// Always false, so GetInterface only special-cases IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the default interop handling rather than forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success from TryAs (a non-negative HRESULT) leaves the interface pointer in ppv and
            // marks the query handled. A failure returns NotHandled.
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
