/*
 * Wraps the options for building a composite catalog: a mutable list of catalog references and a
 * search-behavior enum with getter and setter. The options object built here is what
 * IPackageManagerMethods.CreateCompositePackageCatalog takes.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class ICreateCompositePackageCatalogOptionsMethods
    {
        internal static global::System.Guid IID { get; } = new("333f90ee-f770-54a8-8fd0-54da6a23fdc4");

        internal static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageCatalogReference> get_Catalogs(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Vector wraps the native vector as an IList, so adding or removing references through
            // it changes the options object's own collection.
            return global::WinRT.Vector<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.CompositeSearchBehavior get_CompositeSearchBehavior(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without a range check, so unnamed values survive the round trip.
            return (global::Microsoft.Management.Deployment.CompositeSearchBehavior)__retval;
        }

        internal static unsafe void set_CompositeSearchBehavior(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CompositeSearchBehavior value)
        {
            // The enum is sent as its underlying int, named or not.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
