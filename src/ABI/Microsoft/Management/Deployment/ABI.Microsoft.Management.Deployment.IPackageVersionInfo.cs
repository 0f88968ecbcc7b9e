/*
 * Reads the details of one package version through slots 6 to 13. GetMetadata takes a
 * PackageVersionMetadataField and returns that field as a string. Fixed getters give channel,
 * display name, id, version, the owning PackageCatalog, and read-only lists of package family
 * names and product codes. Every value comes from a fresh native call, with nothing cached.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageVersionInfoMethods
    {
        internal static global::System.Guid IID { get; } = new("bd3ab701-d611-5b7d-b388-f9b10c12c9ad");

        internal static unsafe string GetMetadata(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionMetadataField metadataField)
        {
            nint __retval = default;
            // The field selector is passed as its int value; a field the native side rejects shows
            // up as a thrown exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, (int)metadataField, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Channel(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_DisplayName(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The display name is read separately from the id at slot 9.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The id is plain text as reported by the native object.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalog get_PackageCatalog(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected PackageCatalog.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalog>.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_PackageFamilyNames(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A read-only list of strings; the caller cannot change the native list through it.
            return global::WinRT.VectorView<string>.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_ProductCodes(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[12](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A second read-only string list, from slot 12.
            return global::WinRT.VectorView<string>.Attach(__retval);
        }

        internal static unsafe string get_Version(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[13](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The version is a string; CompareToVersion in IPackageVersionInfo2Methods compares it
            // against another.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
