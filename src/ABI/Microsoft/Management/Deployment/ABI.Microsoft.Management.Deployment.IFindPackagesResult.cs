/*
 * Reads the outcome of a package search: the list of MatchResult entries, a
 * FindPackagesResultStatus, and whether the result limit was exceeded, from slots 6 to 8.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IFindPackagesResultMethods
    {
        internal static global::System.Guid IID { get; } = new("960efe5f-ae08-5836-b54d-8586171a93d2");

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.MatchResult> get_Matches(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Each MatchResult pairs a CatalogPackage with the filter that matched it.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.MatchResult>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.FindPackagesResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast to FindPackagesResultStatus without a range check.
            return (global::Microsoft.Management.Deployment.FindPackagesResultStatus)__retval;
        }

        internal static unsafe bool get_WasLimitExceeded(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            // The flag arrives as one byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true, meaning the native side reported the limit exceeded.
            return __retval != 0;
        }
    }
}
