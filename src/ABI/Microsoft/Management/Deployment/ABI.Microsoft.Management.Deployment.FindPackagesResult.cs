/*
 * Marshals FindPackagesResult objects across the WinRT boundary. Each helper is a thin wrapper
 * over the interop library, requested under the IFindPackagesResult interface identifier. Outgoing
 * single values become either a disposable object reference or a detached pointer. Incoming
 * pointers become objects through the projected class's FromAbi. The array helpers apply the
 * single-value helpers to every element, and each creation helper has a matching Dispose helper
 * for the references it produces.
 */
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Hidden from editor completion lists because only interop code is expected to call these
    /// members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FindPackagesResult
    {
        /// <summary>
        /// Returns null without touching the interop library when the object is null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.FindPackagesResult obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IFindPackagesResultMethods.IID, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler this performs no null test itself, so element callbacks below may
        /// pass null straight through.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.FindPackagesResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IFindPackagesResultMethods.IID, true);

        /// <summary>
        /// A null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public unsafe static global::Microsoft.Management.Deployment.FindPackagesResult FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.FindPackagesResult.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer carries its own reference, which the receiver must release; a null
        /// result object is sent as zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.FindPackagesResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2; release the whole set with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.FindPackagesResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.GetAbiArray(box);

        /// <summary>
        /// Rebuilds the managed array by calling FromAbi on each native element pointer.
        /// </summary>
        public static global::Microsoft.Management.Deployment.FindPackagesResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Null elements become zero pointers because FromManaged maps null to zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.FindPackagesResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
