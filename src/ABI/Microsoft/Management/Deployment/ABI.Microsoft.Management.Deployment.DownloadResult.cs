/*
 * Converts DownloadResult objects between their managed form and raw native interface pointers for
 * the WinRT interop layer. Single values leave through CreateMarshaler or CreateMarshaler2 and
 * come back through FromAbi. The array helpers pass each element to those same single-value
 * helpers through MarshalInterfaceHelper. Every outgoing reference is requested under the
 * IDownloadResult interface identifier. Each Create or FromManaged call yields a native reference
 * that the matching Dispose helper is there to release.
 */
namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Hides these helpers from editor completion lists, since only interop plumbing calls them.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DownloadResult
    {
        /// <summary>
        /// A null object short-circuits to a null reference, so nothing is allocated for it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Management.Deployment.DownloadResult obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.DownloadResult>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IDownloadResultMethods.IID, true) : null;

        /// <summary>
        /// Has no null check of its own: FromManaged checks before calling it, while
        /// CreateMarshalerArray hands each element straight in.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Management.Deployment.DownloadResult obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IDownloadResultMethods.IID, true);

        /// <summary>
        /// A null reference yields a zero pointer rather than throwing.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public unsafe static global::Microsoft.Management.Deployment.DownloadResult FromAbi(nint thisPtr) => global::Microsoft.Management.Deployment.DownloadResult.FromAbi(thisPtr);

        /// <summary>
        /// Detach hands the new native reference to the caller, who is then responsible for
        /// releasing it, for example through DisposeAbi; a null object maps to a zero pointer.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Management.Deployment.DownloadResult obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// The returned array holds one reference per element, and DisposeMarshalerArray is the
        /// matching release.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.MarshalerArray CreateMarshalerArray(global::Microsoft.Management.Deployment.DownloadResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.GetAbiArray(box);

        public static global::Microsoft.Management.Deployment.DownloadResult[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element passes through FromManaged, so a null element becomes a zero pointer in the
        /// native array.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Management.Deployment.DownloadResult[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Management.Deployment.DownloadResult>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
