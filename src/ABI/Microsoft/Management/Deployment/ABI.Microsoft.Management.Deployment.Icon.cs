/*
 * Marshals Icon objects between their managed form and native interface pointers for the interop
 * layer, with outgoing references requested under the IIcon identifier. Single values leave as a
 * disposable object reference or as a detached pointer, and incoming pointers become Icon objects
 * through the projected class's FromAbi. The array helpers run those single-value helpers on every
 * element, and each creation helper has a matching Dispose helper that releases what it made.
 */
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Hidden from editor completion lists, since only interop code calls these members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Icon
    {
        /// <summary>
        /// A null icon gives a null reference and allocates nothing.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.Icon obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.Icon>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IIconMethods.IID, true) : null;

        /// <summary>
        /// Does no null check itself; FromManaged guards before calling it, while
        /// CreateMarshalerArray passes each element straight in.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.Icon obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IIconMethods.IID, true);

        /// <summary>
        /// A null reference maps to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Delegates entirely to the projected Icon class's static FromAbi.
        /// </summary>
        public unsafe static global::Microsoft.Management.Deployment.Icon FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.Icon.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer owns a native reference the receiver must release, for example
        /// through DisposeAbi; null maps to zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.Icon obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Creates one reference per element; DisposeMarshalerArray releases them.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.Icon[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.GetAbiArray(box);

        /// <summary>
        /// Uses FromAbi on each native element pointer to rebuild the managed array.
        /// </summary>
        public static global::Microsoft.Management.Deployment.Icon[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Null elements become zero pointers, since FromManaged maps null to zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.Icon[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.Icon>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
