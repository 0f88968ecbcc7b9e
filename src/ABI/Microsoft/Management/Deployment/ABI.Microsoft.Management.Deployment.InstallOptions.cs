/*
 * Marshals InstallOptions objects across the WinRT boundary, with outgoing references requested
 * under the IInstallOptions identifier. A single value leaves as a disposable object reference
 * through CreateMarshaler or CreateMarshaler2, or as a detached raw pointer through FromManaged.
 * Incoming pointers become objects through the projected class's FromAbi. The array helpers apply
 * the same single-value steps to each element, and each Create or FromManaged call has a matching
 * Dispose helper for the references it produces.
 */
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Kept out of editor completion lists because it exists for interop plumbing.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InstallOptions
    {
        /// <summary>
        /// Null options short-circuit to a null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.InstallOptions obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.InstallOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IInstallOptionsMethods.IID, true) : null;

        /// <summary>
        /// Leaves the null case to the library call; FromManaged checks for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.InstallOptions obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IInstallOptionsMethods.IID, true);

        /// <summary>
        /// A null reference gives a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public unsafe static global::Microsoft.Management.Deployment.InstallOptions FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.InstallOptions.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the receiver owns the native reference and must release it, for example
        /// through DisposeAbi; null options give zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.InstallOptions obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds one CreateMarshaler2 reference per element; DisposeMarshalerArray releases the
        /// set.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.InstallOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.GetAbiArray(box);

        /// <summary>
        /// Calls FromAbi for each native element to rebuild the managed array.
        /// </summary>
        public static global::Microsoft.Management.Deployment.InstallOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Null elements are sent as zero pointers, because FromManaged maps null to zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.InstallOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.InstallOptions>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
