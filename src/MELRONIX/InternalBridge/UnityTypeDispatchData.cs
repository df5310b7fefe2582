/*
 * Wraps a native value type that carries the lists of changed and destroyed engine objects. The
 * static constructor must run before any member is used. It resolves the native class, one field
 * handle and seven method pointers, and keeps them in static fields that every instance shares.
 * Each instance member converts the wrapper to its boxed native pointer and unboxes it so the
 * native method receives the raw value as its instance. It then invokes the method, rethrows any
 * native exception and wraps the returned pointer. The implicit operators convert to and from
 * TypeDispatchData through native conversion methods, and Dispose calls the native dispose.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Unity.Collections;
using Il2CppInterop.Runtime;
using UnityEngine;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MELRONIX.InternalBridge
{
  public sealed class UnityTypeDispatchData : Il2CppSystem.ValueType
  {
    /// <summary>
    /// Field handle used only to find the byte offset of m_TypeDispatchData inside the boxed
    /// object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_m_TypeDispatchData;
    private static readonly IntPtr NativeMethodInfoPtr_get_changed_Public_get_Il2CppReferenceArray_1_Object_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_changedID_Public_get_NativeArray_1_EntityId_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_destroyedID_Public_get_NativeArray_1_EntityId_0;
    private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_UnityTypeDispatchData_TypeDispatchData_0;
    private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_TypeDispatchData_UnityTypeDispatchData_0;
    private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Void_JobHandle_0;
    
    static UnityTypeDispatchData()
    {
      Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge", "UnityTypeDispatchData");
      // Native static initialization runs before method tokens are resolved against the class.
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr);
      UnityTypeDispatchData.NativeFieldInfoPtr_m_TypeDispatchData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, "m_TypeDispatchData");
      UnityTypeDispatchData.NativeMethodInfoPtr_get_changed_Public_get_Il2CppReferenceArray_1_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663318);
      UnityTypeDispatchData.NativeMethodInfoPtr_get_changedID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663319);
      UnityTypeDispatchData.NativeMethodInfoPtr_get_destroyedID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663320);
      UnityTypeDispatchData.NativeMethodInfoPtr_op_Implicit_Public_Static_UnityTypeDispatchData_TypeDispatchData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663321);
      UnityTypeDispatchData.NativeMethodInfoPtr_op_Implicit_Public_Static_TypeDispatchData_UnityTypeDispatchData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663322);
      UnityTypeDispatchData.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663323);
      UnityTypeDispatchData.NativeMethodInfoPtr_Dispose_Public_Void_JobHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr, 100663324);
    }
    
    public unsafe Il2CppReferenceArray<UnityEngine.Object> changed
    {
      [CallerCount(1)]
      [CachedScanResults(RefRangeStart = 785, RefRangeEnd = 786, XrefRangeStart = 785, XrefRangeEnd = 786, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
      get
      {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        // Methods on a value type take a pointer to the raw data as their instance, so the boxed
        // object pointer is unboxed first; the getter takes no arguments, so the argument pointer
        // is null.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_get_changed_Public_get_Il2CppReferenceArray_1_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero native pointer becomes managed null; any other pointer is handed to the object
        // pool, which returns a managed array wrapper for it.
        return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<UnityEngine.Object>>(result);
      }
    }
    
    public unsafe NativeArray<EntityId> changedID
    {
      [CallerCount(0)]
      get
      {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_get_changedID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The returned pointer goes straight into the wrapper constructor, so this getter never
        // returns null.
        return new NativeArray<EntityId>(result);
      }
    }
    
    public unsafe NativeArray<EntityId> destroyedID
    {
      [CallerCount(0)]
      get
      {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_get_destroyedID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Same call pattern as changedID, reading the destroyed list instead.
        return new NativeArray<EntityId>(result);
      }
    }
    
    [CallerCount(0)]
    public unsafe static implicit operator UnityTypeDispatchData(TypeDispatchData typeDispatchData)
    {
      IntPtr exception;
      IntPtr* args = stackalloc IntPtr[1];
      *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(typeDispatchData));
      // The conversion is static, so the instance pointer is IntPtr.Zero.
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_op_Implicit_Public_Static_UnityTypeDispatchData_TypeDispatchData_0, IntPtr.Zero, (void**) args, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // The boxed object returned by the native conversion becomes the new wrapper's pointer.
      return new UnityTypeDispatchData(result);
    }
    
    [CallerCount(0)]
    public unsafe static implicit operator TypeDispatchData(UnityTypeDispatchData typeDispatchData)
    {
      IntPtr exception;
      IntPtr* args = stackalloc IntPtr[1];
      *args = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(typeDispatchData));
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_op_Implicit_Public_Static_TypeDispatchData_UnityTypeDispatchData_0, IntPtr.Zero, (void**) args, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      return new TypeDispatchData(result);
    }
    
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 720160, RefRangeEnd = 720161, XrefRangeStart = 720158, XrefRangeEnd = 720160, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Dispose()
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      IntPtr exception;
      // The native dispose returns nothing, so the result is ignored and only the exception
      // pointer is checked.
      IL2CPP.il2cpp_runtime_invoke(UnityTypeDispatchData.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// Wraps an existing boxed native object without allocating.
    /// </summary>
    public UnityTypeDispatchData(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Allocates a new boxed instance of this native class and wraps it.
    /// </summary>
    public UnityTypeDispatchData() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityTypeDispatchData>.NativeClassPtr))
    {
    }
    
    public unsafe TypeDispatchData m_TypeDispatchData
    {
      get
      {
        // The field offset is measured from the start of the boxed object, header included, so it
        // is added to the object pointer without unboxing; for example, an offset of 16 gives an
        // address 16 bytes past the object start.
        IntPtr fieldPtr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(UnityTypeDispatchData.NativeFieldInfoPtr_m_TypeDispatchData));
        // The field's data is boxed as a TypeDispatchData native object and wrapped.
        return new TypeDispatchData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<TypeDispatchData>.NativeClassPtr, fieldPtr));
      }
    }
  }
}
