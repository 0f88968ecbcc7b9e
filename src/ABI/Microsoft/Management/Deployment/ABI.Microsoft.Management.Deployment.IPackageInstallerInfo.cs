/*
 * Reads what kind of installer a package offers: architecture, installer type, locale, nested
 * installer type and scope, from slots 6 to 10. Every value except the locale string is an enum
 * that crosses as an int. Each is cast without a range check, so unnamed values pass through
 * instead of failing.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageInstallerInfoMethods
    {
        internal static global::System.Guid IID { get; } = new("0d2948cd-6b4b-5f31-8281-19906ae308b4");

        internal static unsafe global::Windows.System.ProcessorArchitecture get_Architecture(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // ProcessorArchitecture is a platform enum; the int is cast to it unchecked.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return (global::Windows.System.ProcessorArchitecture)__retval;
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_InstallerType(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The outer installer type, read separately from the nested type at slot 9.
            return (global::Microsoft.Management.Deployment.PackageInstallerType)__retval;
        }

        internal static unsafe string get_Locale(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_NestedInstallerType(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The same PackageInstallerType enum as slot 7, describing the installer nested inside
            // the outer one.
            return (global::Microsoft.Management.Deployment.PackageInstallerType)__retval;
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerScope get_Scope(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // Uses PackageInstallerScope, a different enum from the PackageInstallScope used by
            // the options.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return (global::Microsoft.Management.Deployment.PackageInstallerScope)__retval;
        }
    }
}
