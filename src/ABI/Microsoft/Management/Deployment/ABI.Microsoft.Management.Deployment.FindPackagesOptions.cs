/*
 * Marshals FindPackagesOptions objects across the WinRT boundary, either as an object reference
 * that must be disposed or as a detached raw pointer the receiver owns. Outgoing references are
 * requested under the IFindPackagesOptions identifier. Incoming pointers are turned back into
 * objects by the projected class's own FromAbi. The array helpers reuse the single-value helpers
 * element by element, so null handling is the same per element as for a single value.
 */
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Kept out of editor completion lists because it is interop plumbing, not public API surface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FindPackagesOptions
    {
        /// <summary>
        /// Null in gives null out; otherwise the reference is built under the IFindPackagesOptions
        /// identifier.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.FindPackagesOptions obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IFindPackagesOptionsMethods.IID, true) : null;

        /// <summary>
        /// The null check here is left to the library call; FromManaged guards against null before
        /// reaching it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.FindPackagesOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IFindPackagesOptionsMethods.IID, true);

        /// <summary>
        /// Zero stands for a null reference on the native side.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Delegates entirely to the projected class's static FromAbi.
        /// </summary>
        public unsafe static global::Microsoft.Management.Deployment.FindPackagesOptions FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.FindPackagesOptions.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the raw pointer is no longer tracked by a managed wrapper, so whoever
        /// receives it must release it, for example through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.FindPackagesOptions obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds one CreateMarshaler2 reference per element; DisposeMarshalerArray releases them
        /// together.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.FindPackagesOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.GetAbiArray(box);

        /// <summary>
        /// Uses FromAbi above for each native element to rebuild the managed array.
        /// </summary>
        public static global::Microsoft.Management.Deployment.FindPackagesOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.FromAbiArray(box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.FindPackagesOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.FindPackagesOptions>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
