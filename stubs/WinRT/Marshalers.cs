// Stand-in for the Windows Runtime interop library: strings, errors, objects, arrays and
// collections between managed code and native objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>
    /// HSTRING, as this runtime lays it out: a native block holding the length in UTF-16 units,
    /// then the characters and a terminating zero. An empty string is the null handle.
    /// </summary>
    public static unsafe class MarshalString
    {
        public static nint FromManaged(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            int* block = (int*)NativeMemory.Alloc((nuint)(sizeof(int) + (value.Length + 1) * sizeof(char)));
            *block = value.Length;
            fixed (char* chars = value)
            {
                Buffer.MemoryCopy(chars, block + 1, value.Length * sizeof(char), value.Length * sizeof(char));
            }
            ((char*)(block + 1))[value.Length] = '\0';
            return (nint)block;
        }

        public static string FromAbi(nint hstring) => hstring == 0 ? string.Empty : new string((char*)((int*)hstring + 1), 0, *(int*)hstring);

        public static void DisposeAbi(nint hstring) => NativeMemory.Free((void*)hstring);

        /// <summary>
        /// Reads a string handed out by a native call and frees it.
        /// </summary>
        public static string Attach(nint hstring)
        {
            string value = FromAbi(hstring);
            DisposeAbi(hstring);
            return value;
        }

        /// <summary>
        /// A string passed in to a native call, freed when the marshaler is disposed.
        /// </summary>
        public static Marshaler CreateMarshaler(string value) => new(FromManaged(value));

        public readonly struct Marshaler(nint abi) : IDisposable
        {
            public nint Abi => abi;

            public void Dispose() => DisposeAbi(abi);
        }
    }

    public static class ExceptionHelpers
    {
        /// <summary>
        /// A failing HRESULT becomes the matching .NET exception (E_INVALIDARG gives ArgumentException).
        /// </summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                throw Marshal.GetExceptionForHR(hr);
            }
        }

        /// <summary>
        /// Null for a succeeding HRESULT, the matching exception otherwise.
        /// </summary>
        public static Exception GetExceptionForHR(int hr) => hr < 0 ? Marshal.GetExceptionForHR(hr) : null;
    }

    public static class MarshalInspectable<T>
    {
        /// <summary>
        /// The projected wrapper of the native object, one per object; the caller keeps its own reference.
        /// </summary>
        public static T FromAbi(nint thisPtr) => thisPtr == 0 ? default : ComWrappersSupport.FindOrCreate<T>(thisPtr);

        /// <summary>
        /// The projected wrapper of an object handed out by a native call, whose reference it takes over.
        /// </summary>
        public static T Attach(nint thisPtr)
        {
            try
            {
                return FromAbi(thisPtr);
            }
            finally
            {
                DisposeAbi(thisPtr);
            }
        }

        public static IObjectReference CreateMarshaler<V>(T obj, Guid iid, bool unwrapObject) => ((IWinRTObject)obj).NativeObject.As<V>(iid);

        public static ObjectReferenceValue CreateMarshaler2(object obj, Guid iid, bool unwrapObject)
        {
            ExceptionHelpers.ThrowExceptionForHR(((IWinRTObject)obj).NativeObject.TryAs(iid, out nint ppv));
            return new ObjectReferenceValue(ppv);
        }

        public static void DisposeMarshaler(IObjectReference objRef) => objRef?.Dispose();

        public static void DisposeAbi(nint abi)
        {
            if (abi != 0)
            {
                Marshal.Release(abi);
            }
        }

        public static unsafe void DisposeAbiArray(object box)
        {
            var (length, data) = ((int, nint))box;
            for (int i = 0; i < length; i++)
            {
                DisposeAbi(((nint*)data)[i]);
            }
            Marshal.FreeCoTaskMem(data);
        }
    }

    /// <summary>
    /// Arrays of interface pointers: a native block of pointers, with its length.
    /// </summary>
    public static unsafe class MarshalInterfaceHelper<T>
    {
        public sealed class MarshalerArray
        {
            internal ObjectReferenceValue[] Marshalers;
            internal nint Data;
        }

        public static nint GetAbi(IObjectReference objRef) => objRef?.ThisPtr ?? 0;

        public static MarshalerArray CreateMarshalerArray2(T[] array, Func<T, ObjectReferenceValue> createMarshaler)
        {
            var marshalers = Array.ConvertAll(array ?? [], o => createMarshaler(o));
            return new MarshalerArray { Marshalers = marshalers, Data = ToNativeArray(Array.ConvertAll(marshalers, m => m.GetAbi())) };
        }

        public static (int length, nint data) GetAbiArray(object box) => box is MarshalerArray array ? (array.Marshalers.Length, array.Data) : (0, 0);

        public static T[] FromAbiArray(object box, Func<nint, T> fromAbi)
        {
            var (length, data) = ((int, nint))box;
            var array = new T[length];
            for (int i = 0; i < length; i++)
            {
                array[i] = fromAbi(((nint*)data)[i]);
            }
            return array;
        }

        public static (int length, nint data) FromManagedArray(T[] array, Func<T, nint> fromManaged) => (array?.Length ?? 0, ToNativeArray(Array.ConvertAll(array ?? [], o => fromManaged(o))));

        public static void DisposeMarshalerArray(MarshalerArray array)
        {
            foreach (var marshaler in array.Marshalers)
            {
                marshaler.Dispose();
            }
            Marshal.FreeCoTaskMem(array.Data);
        }

        private static nint ToNativeArray(nint[] pointers)
        {
            nint data = Marshal.AllocCoTaskMem(pointers.Length * sizeof(nint));
            Marshal.Copy(pointers, 0, data, pointers.Length);
            return data;
        }
    }

    /// <summary>
    /// How one element of a native collection crosses: strings as HSTRING, enums as their value,
    /// objects as interface pointers.
    /// </summary>
    internal static class Element<T>
    {
        internal static T FromAbi(nint abi) =>
            typeof(T) == typeof(string) ? (T)(object)MarshalString.FromAbi(abi) :
            typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), (int)abi) :
            MarshalInspectable<T>.FromAbi(abi);

        /// <summary>
        /// Frees an element handed out by the native collection.
        /// </summary>
        internal static void DisposeAbi(nint abi)
        {
            if (typeof(T) == typeof(string))
            {
                MarshalString.DisposeAbi(abi);
            }
            else if (!typeof(T).IsEnum)
            {
                MarshalInspectable<object>.DisposeAbi(abi);
            }
        }

        /// <summary>
        /// An element to pass in: the native collection takes its own copy or reference, and the
        /// caller then frees this value with DisposeManaged.
        /// </summary>
        internal static nint FromManaged(T value) =>
            value is string text ? MarshalString.FromManaged(text) :
            typeof(T).IsEnum ? Convert.ToInt32(value) :
            MarshalInterfaceHelper<object>.GetAbi(((IWinRTObject)value)?.NativeObject);

        internal static void DisposeManaged(nint abi)
        {
            if (typeof(T) == typeof(string))
            {
                MarshalString.DisposeAbi(abi);
            }
        }
    }

    /// <summary>
    /// IReadOnlyList over a native vector view: GetAt at slot 6, get_Size at slot 7.
    /// </summary>
    public sealed unsafe class VectorView<T>(IObjectReference objRef) : IReadOnlyList<T>
    {
        public static IReadOnlyList<T> Attach(nint thisPtr) => thisPtr == 0 ? null : new VectorView<T>(new IObjectReference(thisPtr));

        public T this[int index] => Vector<T>.GetAt(objRef, index);

        public int Count => Vector<T>.GetSize(objRef);

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0, count = Count; i < count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// IList over a native vector: GetAt, get_Size, SetAt, InsertAt, RemoveAt, Append and Clear at
    /// slots 6 to 12. The native vector keeps its own copies of what is put in.
    /// </summary>
    public sealed unsafe class Vector<T>(IObjectReference objRef) : IList<T>
    {
        public static IList<T> Attach(nint thisPtr) => thisPtr == 0 ? null : new Vector<T>(new IObjectReference(thisPtr));

        internal static T GetAt(IObjectReference objRef, int index)
        {
            nint item = 0;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint, nint*, int>**)objRef.ThisPtr)[6](objRef.ThisPtr, (uint)index, &item));
            GC.KeepAlive(objRef);
            try
            {
                return Element<T>.FromAbi(item);
            }
            finally
            {
                Element<T>.DisposeAbi(item);
            }
        }

        internal static int GetSize(IObjectReference objRef)
        {
            uint size = 0;
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint*, int>**)objRef.ThisPtr)[7](objRef.ThisPtr, &size));
            GC.KeepAlive(objRef);
            return (int)size;
        }

        private void Put(int slot, int index, T value)
        {
            nint item = Element<T>.FromManaged(value);
            try
            {
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint, nint, int>**)objRef.ThisPtr)[slot](objRef.ThisPtr, (uint)index, item));
                GC.KeepAlive(objRef);
                GC.KeepAlive(value);
            }
            finally
            {
                Element<T>.DisposeManaged(item);
            }
        }

        public T this[int index] { get => GetAt(objRef, index); set => Put(8, index, value); }

        public int Count => GetSize(objRef);

        public bool IsReadOnly => false;

        public void Insert(int index, T item) => Put(9, index, item);

        public void RemoveAt(int index)
        {
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint, int>**)objRef.ThisPtr)[10](objRef.ThisPtr, (uint)index));
            GC.KeepAlive(objRef);
        }

        public void Add(T item)
        {
            nint abi = Element<T>.FromManaged(item);
            try
            {
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)objRef.ThisPtr)[11](objRef.ThisPtr, abi));
                GC.KeepAlive(objRef);
                GC.KeepAlive(item);
            }
            finally
            {
                Element<T>.DisposeManaged(abi);
            }
        }

        public void Clear()
        {
            ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int>**)objRef.ThisPtr)[12](objRef.ThisPtr));
            GC.KeepAlive(objRef);
        }

        public int IndexOf(T item)
        {
            for (int i = 0, count = Count; i < count; i++)
            {
                if (EqualityComparer<T>.Default.Equals(this[i], item))
                {
                    return i;
                }
            }
            return -1;
        }

        public bool Contains(T item) => IndexOf(item) >= 0;

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
            }
            return index >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (var item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0, count = Count; i < count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
