// Stand-in for the native package service: its entry point, found by the runtime stand-in the way
// Windows finds an in-process server (this library is named after the classes' namespace), and the
// plumbing that turns its managed objects into COM-shaped native objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using WinRT;

namespace Microsoft.Management.Deployment.Service
{
    public static unsafe class Module
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        internal static readonly StrategyBasedComWrappers Wrappers = new();

        /// <summary>
        /// The activatable classes and how each is made.
        /// </summary>
        private static readonly Dictionary<string, Func<object>> Activatable = new()
        {
            ["Microsoft.Management.Deployment.PackageManager"] = () => new PackageManager(),
            ["Microsoft.Management.Deployment.PackageManagerSettings"] = () => new PackageManagerSettings(),
            ["Microsoft.Management.Deployment.FindPackagesOptions"] = () => new FindPackagesOptions(),
            ["Microsoft.Management.Deployment.PackageMatchFilter"] = () => new PackageMatchFilter(),
            ["Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions"] = () => new CreateCompositePackageCatalogOptions(),
            ["Microsoft.Management.Deployment.InstallOptions"] = () => new InstallOptions(),
            ["Microsoft.Management.Deployment.UninstallOptions"] = () => new UninstallOptions(),
            ["Microsoft.Management.Deployment.DownloadOptions"] = () => new DownloadOptions(),
        };

        /// <summary>
        /// Hands out the class factory of an activatable class, as an IActivationFactory pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static int DllGetActivationFactory(nint activatableClassId, nint* factory)
        {
            try
            {
                *factory = 0;
                if (!Activatable.TryGetValue(MarshalString.FromAbi(activatableClassId), out var create))
                {
                    return REGDB_E_CLASSNOTREG;
                }
                *factory = ToAbi<IActivationFactory>(new ActivationFactory(create));
                return 0;
            }
            catch (Exception e)
            {
                return e.HResult;
            }
        }

        /// <summary>
        /// A new reference to the object's given interface.
        /// </summary>
        internal static nint ToAbi<T>(object value)
        {
            if (value == null)
            {
                return 0;
            }
            nint unknown = Wrappers.GetOrCreateComInterfaceForObject(value, CreateComInterfaceFlags.None);
            try
            {
                Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, typeof(T).GUID, out nint pointer));
                return pointer;
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// An object handed out by this service, passed back in: the object itself.
        /// </summary>
        internal static T FromAbi<T>(nint pointer) where T : class => pointer == 0 ? null : (T)Wrappers.GetOrCreateObjectForComInstance(pointer, CreateObjectFlags.Unwrap);

        internal static nint ToAbi(string value) => MarshalString.FromManaged(value);

        internal static string FromAbi(nint hstring) => MarshalString.FromAbi(hstring);

        internal static byte ToAbi(bool value) => value ? (byte)1 : (byte)0;
    }

    /// <summary>
    /// Every native object here answers IInspectable with its class name and interfaces.
    /// </summary>
    [GeneratedComClass]
    internal abstract partial class Inspectable : IInspectable
    {
        public unsafe void GetIids(out uint iidCount, out nint iids)
        {
            var guids = GetType().GetInterfaces().Select(i => i.GUID).ToArray();
            iidCount = (uint)guids.Length;
            iids = Marshal.AllocCoTaskMem(guids.Length * sizeof(Guid));
            guids.CopyTo(new Span<Guid>((void*)iids, guids.Length));
        }

        public nint GetRuntimeClassName() => Module.ToAbi("Microsoft.Management.Deployment." + GetType().Name);

        public int GetTrustLevel() => 0;
    }

    [GeneratedComClass]
    internal sealed partial class ActivationFactory(Func<object> create) : Inspectable, IActivationFactory
    {
        public nint ActivateInstance() => Module.ToAbi<IInspectable>(create());
    }

    /// <summary>
    /// A native collection over a list of strings, enum values or objects of this service.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class Vector : Inspectable, IVector, IVectorView
    {
        public readonly List<object> Items;

        public Vector(IEnumerable<object> items = null) => Items = [.. items ?? []];

        public nint GetAt(uint index) => Items[(int)index] switch
        {
            string text => Module.ToAbi(text),
            int value => value,
            var item => Module.ToAbi<IInspectable>(item),
        };

        public uint GetSize() => (uint)Items.Count;

        public void SetAt(uint index, nint value) => Items[(int)index] = FromAbi(value);

        public void InsertAt(uint index, nint value) => Items.Insert((int)index, FromAbi(value));

        public void RemoveAt(uint index) => Items.RemoveAt((int)index);

        public void Append(nint value) => Items.Add(FromAbi(value));

        public void Clear() => Items.Clear();

        public IEnumerable<T> Of<T>() => Items.Cast<T>();

        /// <summary>
        /// The caller puts in objects of this service, or enum values where the collection holds values.
        /// </summary>
        public bool HoldsValues { get; init; }

        private object FromAbi(nint value) => HoldsValues ? (int)value : Module.FromAbi<object>(value);
    }
}
