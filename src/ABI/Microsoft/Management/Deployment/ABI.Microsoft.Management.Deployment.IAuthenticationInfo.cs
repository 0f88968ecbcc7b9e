/*
 * Wraps the single native getter that returns the MicrosoftEntraIdAuthenticationInfo attached to
 * an authentication-info object.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IAuthenticationInfoMethods
    {
        internal static global::System.Guid IID { get; } = new("d2f84617-de73-5836-b337-3aab8755b19c");

        internal static unsafe global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo get_MicrosoftEntraIdAuthenticationInfo(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 6 is the first method after the three IUnknown and three IInspectable slots; a
            // failing HRESULT throws before __retval is read.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.MicrosoftEntraIdAuthenticationInfo>.Attach(__retval);
        }
    }
}
