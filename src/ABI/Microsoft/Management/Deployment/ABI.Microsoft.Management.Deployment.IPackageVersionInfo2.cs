/*
 * Compares this package version against a version string on the native side and returns the
 * CompareResult enum from slot 6.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageVersionInfo2Methods
    {
        internal static global::System.Guid IID { get; } = new("6a9df4eb-50fa-5635-b5ab-1f3092edaec4");

        internal static unsafe global::Microsoft.Management.Deployment.CompareResult CompareToVersion(global::WinRT.IObjectReference _obj, string versionString)
        {
            // The version string lives as a native string until the method returns.
            using var __versionString = global::WinRT.MarshalString.CreateMarshaler(versionString);
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, __versionString.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without a range check.
            return (global::Microsoft.Management.Deployment.CompareResult)__retval;
        }
    }
}
