/*
 * Reads the descriptive metadata of a catalog package from its native interface, one getter per
 * property. Each getter calls a fixed vtable slot, from 6 up to 27 in declaration order. Every
 * getter takes four steps: call the slot with an out pointer, throw if the HRESULT reports
 * failure, keep the wrapper alive past the call, then convert the out value. Text fields come back
 * as strings through MarshalString. The four list-valued fields, agreements, documentations, icons
 * and tags, come back as read-only lists through VectorView. Nothing is validated or cached, so
 * every read goes back to native code.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class ICatalogPackageMetadataMethods
    {
        internal static global::System.Guid IID { get; } = new("783da9c1-a7bc-5626-a419-ed3216efdd64");

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageAgreement> get_Agreements(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 6 is the first slot past the six inherited IUnknown and IInspectable entries,
            // so the first declared member starts there.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            // Keeps the wrapper reachable until the native call has returned, so its finalizer
            // cannot release the native object in the middle of the call.
            global::System.GC.KeepAlive(_obj);
            // The caller receives an IReadOnlyList, so agreements cannot be added or removed
            // through it.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.PackageAgreement>.Attach(__retval);
        }

        internal static unsafe string get_Author(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Author is plain text handed back as a native string.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach takes over the returned native string and converts it, so no separate release
            // is needed here.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Copyright(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_CopyrightUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // The URL arrives as text; nothing here checks that it parses as a URI.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Description(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Description at slot 10 and ShortDescription at slot 26 are different native members
            // with the same signature.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Documentation> get_Documentations(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Each element is a projected Documentation object, not a string, so label and address
            // stay paired per entry.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.Documentation>.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.Icon> get_Icons(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Each Icon element carries its own type, resolution, theme, hash and URL, which the
            // IIcon wrappers read.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[12](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.Icon>.Attach(__retval);
        }

        internal static unsafe string get_InstallationNotes(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // InstallationNotes is returned as free text with no parsing here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[13](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_License(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Most getters here share the same pointer-out signature, so a wrong slot index would
            // silently return another field instead of failing.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[14](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_LicenseUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // LicenseUrl is a separate member from License at slot 14, so one can be present
            // without the other.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[15](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Locale(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Locale is whatever tag the native object reports; it is not checked against any
            // culture list.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[16](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PackageName(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // PackageName at slot 17 is read independently of ICatalogPackage's Name.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[17](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PackageUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Like the other URL fields, PackageUrl is passed through unchecked.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[18](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PrivacyUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // PrivacyUrl is returned as reported, with no format check.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[19](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Publisher(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Publisher at slot 20 is plain text; its support and home URLs sit in slots 21 and
            // 22.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[20](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PublisherSupportUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Each URL field needs its own native call; none are batched.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[21](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PublisherUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // PublisherUrl is returned unvalidated, like the other URL fields.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[22](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PurchaseUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // PurchaseUrl comes back as raw text from slot 23.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[23](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_ReleaseNotes(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // ReleaseNotes holds the text itself, while ReleaseNotesUrl at slot 25 holds a link.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[24](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_ReleaseNotesUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Returned exactly as the native object reports it.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[25](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_ShortDescription(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // The short form of the description, read from its own slot.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[26](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<string> get_Tags(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 27 is the last member of this interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[27](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Tags come back as a read-only list of plain strings rather than projected objects.
            return global::WinRT.VectorView<string>.Attach(__retval);
        }
    }
}
