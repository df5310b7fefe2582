/*
 * Stand-in for the rest of the Il2CppInterop runtime package that src/ calls (not served here):
 * the class pointer store, the object base and pool, native exceptions, arrays, delegate
 * conversion and the attributes of generated code.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    /// <summary>The native class of each proxy type, set by that type's static constructor.</summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (NativeClassPtr == IntPtr.Zero && typeof(T).IsPrimitive)
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
        }
    }

    /// <summary>A native exception that a native method handed back.</summary>
    public class Il2CppException : Exception
    {
        public readonly IntPtr NativeException;

        public Il2CppException(IntPtr exception) : base(NativeDomain.FormatException(exception)) => NativeException = exception;

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }

    public static class DelegateSupport
    {
        /// <summary>
        /// A native delegate of class TIl2Cpp whose Invoke calls the managed delegate, each argument
        /// wrapped in the proxy type the managed delegate takes (value types arrive unboxed).
        /// </summary>
        public static unsafe TIl2Cpp ConvertDelegate<TIl2Cpp>(Delegate @delegate) where TIl2Cpp : Il2CppObjectBase
        {
            var parameters = @delegate.GetType().GetMethod("Invoke").GetParameters().Select(p => p.ParameterType).ToArray();
            var cls = NativeDomain.Handle<NativeClass>(Il2CppClassPointerStore<TIl2Cpp>.NativeClassPtr);
            var native = NativeDomain.NewDelegate(cls, (_, args) =>
            {
                var managed = new object[parameters.Length];
                for (var i = 0; i < parameters.Length; i++)
                {
                    var arg = args[i];
                    if (typeof(Il2CppSystem.ValueType).IsAssignableFrom(parameters[i]))
                        arg = IL2CPP.il2cpp_value_box((IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(parameters[i]).GetField("NativeClassPtr").GetValue(null), arg);
                    managed[i] = arg == IntPtr.Zero ? null : Activator.CreateInstance(parameters[i], arg);
                }
                try { @delegate.DynamicInvoke(managed); }
                catch (TargetInvocationException e) { ExceptionDispatchInfo.Throw(e.InnerException); }
                return IntPtr.Zero;
            });
            return (TIl2Cpp)Activator.CreateInstance(typeof(TIl2Cpp), native);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>The managed side of a native object: its pointer.</summary>
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>A proxy of type T for the native object.</summary>
        public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase =>
            ptr == IntPtr.Zero ? null : (T)Activator.CreateInstance(typeof(T), ptr);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array of value-type elements.</summary>
    public class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

        public unsafe Il2CppStructArray(T[] values) : base(NativeDomain.NewArray(values.Length, sizeof(T))) =>
            values.CopyTo(new Span<T>((void*)NativeDomain.ArrayData(Pointer), values.Length));

        public int Length => NativeDomain.ArrayLength(Pointer);

        public unsafe T this[int index]
        {
            get => ((T*)NativeDomain.ArrayData(Pointer))[Checked(index)];
            set => ((T*)NativeDomain.ArrayData(Pointer))[Checked(index)] = value;
        }

        private int Checked(int index) =>
            (uint)index < (uint)Length ? index : throw new IndexOutOfRangeException();

        public static implicit operator Il2CppStructArray<T>(T[] values) => values == null ? null : new Il2CppStructArray<T>(values);
    }

    /// <summary>A native array of object references.</summary>
    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }

        public int Length => NativeDomain.ArrayLength(Pointer);

        public T this[int index] => Runtime.Il2CppObjectPool.Get<T>(NativeDomain.ReadArray(Pointer)[index]);
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public readonly int Count;

        public CallerCountAttribute(int count) => Count = count;
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public readonly string ObfuscatedName;

        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;
    }
}
