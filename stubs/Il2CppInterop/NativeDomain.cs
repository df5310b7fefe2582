/*
 * Stand-in for the IL2CPP native side that a Unity IL2CPP game runs in (not rebuilt here). Classes
 * are registered by assembly, namespace and name (nested types by name), with fields at byte
 * offsets and methods by metadata token. Objects live in unmanaged memory: a 16-byte header whose
 * first word is the class pointer, then the fields; a boxed value type keeps its value right after
 * the header. Methods are small managed implementations that take the instance and the argument
 * pointers, as il2cpp_runtime_invoke hands them on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Il2CppInterop.Runtime;

namespace Il2CppInterop.Runtime.Injection;

/// <summary>The managed implementation of a native method: instance (or unboxed value) and argument slots.</summary>
public unsafe delegate IntPtr NativeBody(IntPtr instance, IntPtr* args);

public sealed unsafe class NativeClass
{
    public readonly IntPtr Pointer = NativeDomain.NewHandle();
    public string Assembly, Namespace, Name;
    public bool IsValueType;
    public NativeClass DeclaringType;
    public int Size = NativeDomain.Header;
    internal readonly Dictionary<string, NativeField> Fields = new();
    internal readonly Dictionary<int, NativeMethod> Methods = new();
    internal bool Initialized;

    public NativeClass Field(string name, int size)
    {
        var align = Math.Min(size, 8);
        Size = (Size + align - 1) / align * align;
        Fields[name] = NativeDomain.Register(new NativeField { Offset = Size });
        Size += size;
        return this;
    }

    /// <summary>A method with no body is declared only: nothing in the callers invokes it.</summary>
    public NativeClass Method(int token, NativeBody body = null)
    {
        Methods[token] = NativeDomain.Register(new NativeMethod { Body = body });
        return this;
    }

    public NativeClass Nested(string name, bool valueType = false)
    {
        var nested = NativeDomain.Define(Assembly, Namespace, name, valueType);
        nested.DeclaringType = this;
        return nested;
    }

    public int ValueSize => Size - NativeDomain.Header;

    public IntPtr Address(IntPtr obj, string field) => obj + Fields[field].Offset;

    /// <summary>A field of an object, or of a boxed value, by the offset from the object start.</summary>
    public ref T At<T>(IntPtr obj, string field) where T : unmanaged => ref *(T*)Address(obj, field);

    /// <summary>A field of an unboxed value, as value-type methods and arguments receive it.</summary>
    public ref T In<T>(IntPtr data, string field) where T : unmanaged => ref At<T>(data - NativeDomain.Header, field);
}

public sealed class NativeField
{
    public IntPtr Pointer;
    public int Offset;
}

public sealed class NativeMethod
{
    public IntPtr Pointer;
    public NativeBody Body;
    internal readonly Dictionary<string, NativeMethod> Instances = new();
}

public static unsafe class NativeDomain
{
    public const int Header = 16;
    private const int ArrayHeader = 32;
    private static readonly Dictionary<IntPtr, object> Handles = new();
    private static readonly List<NativeClass> Classes = new();
    public static readonly NativeClass String, Exception, Array, MulticastDelegate;

    static NativeDomain()
    {
        String = Define("mscorlib.dll", "System", "String").Field("m_stringLength", 4);
        Exception = Define("mscorlib.dll", "System", "Exception").Field("_className", 8).Field("_message", 8);
        Array = Define("mscorlib.dll", "System", "Array");
        MulticastDelegate = Define("mscorlib.dll", "System", "MulticastDelegate").Field("method", 8);
        foreach (var (name, size) in new[] { ("Boolean", 1), ("Byte", 1), ("Int16", 2), ("Int32", 4), ("UInt32", 4), ("Single", 4), ("Int64", 8), ("IntPtr", 8) })
            Define("mscorlib.dll", "System", name, true).Field("m_value", size);
        Il2CppSystem.StandInMscorlib.Register();
        UnityEngine.StandInEngine.Register();
        MELRONIX.StandInBridge.Register();
    }

    internal static IntPtr NewHandle() => Marshal.AllocHGlobal(IntPtr.Size);

    internal static NativeField Register(NativeField field) { Handles[field.Pointer = NewHandle()] = field; return field; }
    internal static NativeMethod Register(NativeMethod method) { Handles[method.Pointer = NewHandle()] = method; return method; }

    public static NativeClass Define(string assembly, string ns, string name, bool valueType = false, NativeClass parent = null)
    {
        var cls = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, IsValueType = valueType };
        if (parent != null)
        {
            cls.Size = parent.Size;
            foreach (var field in parent.Fields) cls.Fields[field.Key] = field.Value;
        }
        Handles[cls.Pointer] = cls;
        Classes.Add(cls);
        return cls;
    }

    public static NativeClass Find(string assembly, string ns, string name) =>
        Classes.Find(c => c.DeclaringType == null && c.Assembly == assembly && c.Namespace == ns && c.Name == name);

    /// <summary>The top-level classes of an assembly, in the order they were registered.</summary>
    public static List<NativeClass> ClassesOf(string assembly) => Classes.FindAll(c => c.DeclaringType == null && c.Assembly == assembly);

    public static NativeClass FindNested(IntPtr enclosing, string name) =>
        Classes.Find(c => c.DeclaringType != null && c.DeclaringType.Pointer == enclosing && c.Name == name);

    public static T Handle<T>(IntPtr pointer) where T : class => Handles.TryGetValue(pointer, out var h) ? h as T : null;

    public static NativeClass ClassOf(IntPtr obj) => Handle<NativeClass>(*(IntPtr*)obj);

    public static IntPtr New(NativeClass cls) => Allocate(cls, cls.Size);

    private static IntPtr Allocate(NativeClass cls, int size)
    {
        var obj = Marshal.AllocHGlobal(size);
        new Span<byte>((void*)obj, size).Clear();
        *(IntPtr*)obj = cls.Pointer;
        return obj;
    }

    public static IntPtr Box(NativeClass cls, IntPtr data)
    {
        var obj = New(cls);
        Buffer.MemoryCopy((void*)data, (void*)(obj + Header), cls.ValueSize, cls.ValueSize);
        return obj;
    }

    public static IntPtr Box<T>(string name, T value) where T : unmanaged => Box(Find("mscorlib.dll", "System", name), (IntPtr)(&value));

    public static IntPtr NewString(string value)
    {
        if (value == null) return IntPtr.Zero;
        var obj = Allocate(String, String.Size + value.Length * 2);
        String.At<int>(obj, "m_stringLength") = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(obj + String.Size), value.Length));
        return obj;
    }

    public static string ReadString(IntPtr obj) =>
        obj == IntPtr.Zero ? null : new string((char*)(obj + String.Size), 0, String.At<int>(obj, "m_stringLength"));

    /// <summary>An array: header, bounds, length, then the elements (object pointers for reference arrays).</summary>
    public static IntPtr NewArray(int length, int elementSize)
    {
        var obj = Allocate(Array, ArrayHeader + length * elementSize);
        *(long*)(obj + 24) = length;
        return obj;
    }

    public static IntPtr NewArray(IntPtr[] items)
    {
        var obj = NewArray(items.Length, IntPtr.Size);
        items.CopyTo(new Span<IntPtr>((void*)ArrayData(obj), items.Length));
        return obj;
    }

    public static int ArrayLength(IntPtr obj) => (int)*(long*)(obj + 24);

    public static IntPtr ArrayData(IntPtr obj) => obj + ArrayHeader;

    public static IntPtr[] ReadArray(IntPtr obj) =>
        obj == IntPtr.Zero ? System.Array.Empty<IntPtr>() : new Span<IntPtr>((void*)ArrayData(obj), ArrayLength(obj)).ToArray();

    public static IntPtr NewException(System.Exception e)
    {
        var obj = New(Exception);
        Exception.At<IntPtr>(obj, "_className") = NewString(e.GetType().FullName);
        Exception.At<IntPtr>(obj, "_message") = NewString(e.Message);
        return obj;
    }

    public static string FormatException(IntPtr obj) =>
        ReadString(Exception.At<IntPtr>(obj, "_className")) + ": " + ReadString(Exception.At<IntPtr>(obj, "_message"));

    /// <summary>
    /// Runs a native method. A managed exception thrown by its body becomes a native exception
    /// object handed back through exc, as the IL2CPP runtime does for a throwing method.
    /// </summary>
    public static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, out IntPtr exc)
    {
        var target = Handle<NativeMethod>(method) ?? throw new NullReferenceException($"No native method at 0x{method:x}.");
        exc = IntPtr.Zero;
        try
        {
            if (target.Body == null) throw new MissingMethodException("The stand-in declares this method without a body.");
            return target.Body(obj, args);
        }
        catch (Il2CppException e) { exc = e.NativeException; }
        catch (System.Exception e) { exc = NewException(e); }
        return IntPtr.Zero;
    }

    /// <summary>A call made by native code: a native exception travels on to the caller's invoke.</summary>
    public static IntPtr Call(IntPtr method, IntPtr obj, params IntPtr[] args)
    {
        fixed (IntPtr* slots = args)
        {
            var result = Invoke(method, obj, slots, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result;
        }
    }

    public static IntPtr MethodPointer(NativeClass cls, int token) => cls.Methods[token].Pointer;

    /// <summary>The concrete form of a generic method for the given type-argument classes.</summary>
    public static IntPtr MakeGeneric(IntPtr method, IntPtr[] typeArguments)
    {
        var open = Handle<NativeMethod>(method);
        if (open == null || System.Array.Exists(typeArguments, t => Handle<NativeClass>(t) == null)) return IntPtr.Zero;
        var key = string.Join(",", typeArguments);
        if (!open.Instances.TryGetValue(key, out var concrete))
            open.Instances[key] = concrete = Register(new NativeMethod { Body = open.Body });
        return concrete.Pointer;
    }

    /// <summary>A native delegate object of the given class whose Invoke runs the given body.</summary>
    public static IntPtr NewDelegate(NativeClass cls, NativeBody body)
    {
        var obj = New(cls);
        MulticastDelegate.At<IntPtr>(obj, "method") = Register(new NativeMethod { Body = body }).Pointer;
        return obj;
    }

    /// <summary>The body of every delegate class's Invoke: runs the method the delegate holds.</summary>
    public static readonly NativeBody InvokeDelegate = (self, args) =>
    {
        var result = Invoke(MulticastDelegate.At<IntPtr>(self, "method"), self, args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return result;
    };
}
