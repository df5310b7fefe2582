/*
 * Stand-in for the Il2CppInterop runtime package (not served here): the IL2CPP calls that src/
 * makes, answered by the in-process native side in NativeDomain.
 */
using System;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    /// <summary>The class, or zero when the assembly holds no such class.</summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        NativeDomain.Find(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
        NativeDomain.FindNested(enclosingType, nestedTypeName)?.Pointer ?? IntPtr.Zero;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
        NativeDomain.Handle<NativeClass>(clazz) is { } cls && cls.Fields.TryGetValue(fieldName, out var field) ? field.Pointer : IntPtr.Zero;

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
        NativeDomain.Handle<NativeClass>(clazz) is { } cls && cls.Methods.TryGetValue(token, out var method) ? method.Pointer : IntPtr.Zero;

    /// <summary>The concrete method of a generic method definition for the given type-argument classes.</summary>
    public static IntPtr MakeGenericMethod(IntPtr method, params IntPtr[] typeArgumentClasses) =>
        NativeDomain.MakeGeneric(method, typeArgumentClasses);

    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
        var cls = NativeDomain.Handle<NativeClass>(klass) ?? throw new ArgumentException($"No native class at 0x{klass:x}.");
        cls.Initialized = true;
    }

    public static IntPtr il2cpp_object_new(IntPtr klass) =>
        NativeDomain.New(NativeDomain.Handle<NativeClass>(klass) ?? throw new ArgumentException($"No native class at 0x{klass:x}."));

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc) =>
        NativeDomain.Invoke(method, obj, (IntPtr*)param, out exc);

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeDomain.Header;

    public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) =>
        NativeDomain.Box(NativeDomain.Handle<NativeClass>(klass) ?? throw new ArgumentException($"No native class at 0x{klass:x}."), data);

    public static uint il2cpp_field_get_offset(IntPtr field) =>
        (uint)(NativeDomain.Handle<NativeField>(field) ?? throw new ArgumentException($"No native field at 0x{field:x}.")).Offset;

    /// <summary>
    /// This stub only stores the pointer at the target address, unlike the IL2CPP runtime's
    /// il2cpp_gc_wbarrier_set_field, which also applies the garbage collector's write barrier to
    /// the store.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj?.Pointer ?? throw new NullReferenceException("A native object was required and none was given.");

    public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeDomain.ReadString(il2CppString);

    public static IntPtr ManagedStringToIl2Cpp(string str) => NativeDomain.NewString(str);
}
