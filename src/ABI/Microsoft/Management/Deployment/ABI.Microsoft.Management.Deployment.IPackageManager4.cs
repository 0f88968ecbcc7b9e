/*
 * Adds downloading to the package manager on a fourth interface. Slot 6 starts a download of a
 * CatalogPackage with DownloadOptions, and slot 7 fetches the progress of a download already under
 * way, given the package and its PackageCatalogInfo. Both return at once with an async operation
 * that completes with a DownloadResult and reports PackageDownloadProgress.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageManager4Methods
    {
        internal static global::System.Guid IID { get; } = new("053577ab-ef93-59e4-ab9f-e6e27699f4eb");

        internal static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> DownloadPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.DownloadOptions options)
        {
            nint __retval = default;
            // The explicit casts throw InvalidCastException for non-projected objects; null
            // arguments become null references for GetAbi.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)package)?.NativeObject), global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            global::System.GC.KeepAlive(package);
            // Only raw pointers crossed, so package and options must stay alive until the call
            // returns.
            global::System.GC.KeepAlive(options);
            // The DownloadResult it completes with is read through IDownloadResultMethods.
            return global::WinRT.AsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.Attach(__retval);
        }

        internal static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress> GetDownloadProgress(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            nint __retval = default;
            // Same argument shape as GetInstallProgress, but for downloads.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)package)?.NativeObject), global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)catalogInfo)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            global::System.GC.KeepAlive(package);
            global::System.GC.KeepAlive(catalogInfo);
            // Returns the same operation type as DownloadPackageAsync.
            return global::WinRT.AsyncOperationWithProgress<global::Microsoft.Management.Deployment.DownloadResult, global::Microsoft.Management.Deployment.PackageDownloadProgress>.Attach(__retval);
        }
    }
}
