/*
 * Asks the native runtime which allocator label a native array was created with. The array's
 * native pointer is passed as the only argument, and the method pointer is read from a nested
 * generic holder. The boxed result is unboxed into an Allocator.
 */
using Unity.Collections;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using System.Runtime.InteropServices;
using System;

namespace MELRONIX.InternalBridge
{
  public static class CollectionsBridge
  {
    private static readonly IntPtr NativeMethodInfoPtr_GetAllocatorLabel_Public_Static_Allocator_byref_NativeArray_1_T_0;

    static CollectionsBridge()
    {
      IntPtr classPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge", "CollectionsBridge");
      IL2CPP.il2cpp_runtime_class_init(classPtr);
      CollectionsBridge.NativeMethodInfoPtr_GetAllocatorLabel_Public_Static_Allocator_byref_NativeArray_1_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663308);
    }
    
    [CallerCount(0)]
    public unsafe static Allocator GetAllocatorLabel<T>([In] ref NativeArray<T> array) where T : new()
    {
      IntPtr exception;
      // A one-slot argument block on the stack, filled with the array's unboxed data address; the
      // NotNull conversion rejects a missing object before the call.
      IntPtr* args = stackalloc IntPtr[1];
      *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(array));
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(CollectionsBridge.MethodInfoStoreGeneric_GetAllocatorLabel_Public_Static_Allocator_byref_NativeArray_1_T_0<T>.Pointer, IntPtr.Zero, (void**) args, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return *(Allocator*) IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Each closed generic form gets its own static Pointer, so every element type T has its own
    /// method pointer slot.
    /// </summary>
    private sealed class MethodInfoStoreGeneric_GetAllocatorLabel_Public_Static_Allocator_byref_NativeArray_1_T_0<T>
    {
      internal static IntPtr Pointer = IL2CPP.MakeGenericMethod(CollectionsBridge.NativeMethodInfoPtr_GetAllocatorLabel_Public_Static_Allocator_byref_NativeArray_1_T_0, Il2CppClassPointerStore<T>.NativeClassPtr);
    }
  }
}
