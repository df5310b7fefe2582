/*
 * Stand-in for the Il2CppSystem proxies (the game's mscorlib seen through Il2CppInterop, not
 * served here) that src/ names, over the native side in NativeDomain.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer) { }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer) { }
    }

    public class MulticastDelegate : Object
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>A native span: a pointer to the first element and a length.</summary>
    public sealed class ReadOnlySpan<T> : ValueType where T : unmanaged
    {
        public ReadOnlySpan(IntPtr pointer) : base(pointer) { }

        /// <summary>A span over the whole native array, which must outlive it.</summary>
        public ReadOnlySpan(Il2CppStructArray<T> array) : base(NativeDomain.New(StandInMscorlib.Span))
        {
            StandInMscorlib.Span.At<IntPtr>(Pointer, "_reference") = NativeDomain.ArrayData(array.Pointer);
            StandInMscorlib.Span.At<int>(Pointer, "_length") = array.Length;
        }

        /// <summary>The elements of a span that native code received unboxed.</summary>
        internal static unsafe T[] Read(IntPtr data) =>
            new System.ReadOnlySpan<T>((void*)StandInMscorlib.Span.In<IntPtr>(data, "_reference"), StandInMscorlib.Span.In<int>(data, "_length")).ToArray();
    }

    /// <summary>Registers the native classes of the game's mscorlib that the stand-in needs.</summary>
    internal static class StandInMscorlib
    {
        internal static NativeClass Span, List;

        internal static void Register()
        {
            Span = NativeDomain.Define("mscorlib.dll", "System", "ReadOnlySpan`1", true).Field("_reference", 8).Field("_length", 4);
            List = NativeDomain.Define("mscorlib.dll", "System.Collections.Generic", "List`1").Field("_items", 8).Field("_size", 4);
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    /// <summary>A native list, read through the list's own fields.</summary>
    public class IList<T> : Object where T : Il2CppObjectBase
    {
        public IList(IntPtr pointer) : base(pointer) { }

        public int Count => StandInMscorlib.List.At<int>(Pointer, "_size");

        public T this[int index] =>
            (uint)index < (uint)Count ? Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<T>(NativeDomain.ReadArray(StandInMscorlib.List.At<IntPtr>(Pointer, "_items"))[index]) : throw new ArgumentOutOfRangeException(nameof(index));

        /// <summary>A native list of the given objects, as native code builds one.</summary>
        internal static IntPtr Create(IntPtr[] items)
        {
            var list = NativeDomain.New(StandInMscorlib.List);
            StandInMscorlib.List.At<IntPtr>(list, "_items") = NativeDomain.NewArray(items);
            StandInMscorlib.List.At<int>(list, "_size") = items.Length;
            return list;
        }
    }
}
