/*
 * Wraps a native value type that holds an engine GPUDrivenLODGroupData, so managed code can
 * convert to and from that engine struct and read the per-LOD-group arrays it exposes. The static
 * constructor must run first: it resolves the native class, runs its class initializer, and caches
 * a field pointer and one method pointer per member. The conversions and getters then call into
 * the native runtime through those cached pointers, raise any native exception in managed code,
 * and wrap the returned object pointer. The m_LODGroupData getter skips the method call and reads
 * the field in place at its native offset.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Rendering;
using Unity.Collections;

namespace MELRONIX.InternalBridge.GPUDriven;

/// <summary>
/// Managed proxy holding a pointer to a boxed native instance; the struct bytes live in native
/// memory, so every member reaches them by unboxing or by field offset rather than through managed
/// fields.
/// </summary>
public sealed class UnityGPUDrivenLODGroupData : Il2CppSystem.ValueType
{
    /// <summary>
    /// Native field descriptor for m_LODGroupData, used only to find that field's offset inside the
    /// boxed object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_m_LODGroupData;
    /// <summary>
    /// Native method descriptors, one per operator and getter, set once in the static constructor
    /// and passed to il2cpp_runtime_invoke to choose which native method runs.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenLODGroupData_GPUDrivenLODGroupData_0;
    private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenLODGroupData_UnityGPUDrivenLODGroupData_0;
    private static readonly nint NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0;
    private static readonly nint NativeMethodInfoPtr_get_lodOffset_Public_get_NativeArray_1_Int32_0;
    private static readonly nint NativeMethodInfoPtr_get_lodCount_Public_get_NativeArray_1_Int32_0;
    private static readonly nint NativeMethodInfoPtr_get_fadeMode_Public_get_NativeArray_1_LODFadeMode_0;
    private static readonly nint NativeMethodInfoPtr_get_worldSpaceReferencePoint_Public_get_NativeArray_1_Vector3_0;
    private static readonly nint NativeMethodInfoPtr_get_worldSpaceSize_Public_get_NativeArray_1_Single_0;
    private static readonly nint NativeMethodInfoPtr_get_renderersCount_Public_get_NativeArray_1_Int16_0;
    private static readonly nint NativeMethodInfoPtr_get_lastLODIsBillboard_Public_get_NativeArray_1_Boolean_0;
    private static readonly nint NativeMethodInfoPtr_get_invalidLODGroupID_Public_get_NativeArray_1_EntityId_0;
    private static readonly nint NativeMethodInfoPtr_get_lodRenderersCount_Public_get_NativeArray_1_Int16_0;
    private static readonly nint NativeMethodInfoPtr_get_lodScreenRelativeTransitionHeight_Public_get_NativeArray_1_Single_0;
    private static readonly nint NativeMethodInfoPtr_get_lodFadeTransitionWidth_Public_get_NativeArray_1_Single_0;

    /// <summary>
    /// Converts an engine struct into this wrapper by calling the native implicit operator; a null
    /// argument is rejected by Il2CppObjectBaseToPtrNotNull before any native call.
    /// </summary>
    [CallerCount(0)]
    public static unsafe implicit operator UnityGPUDrivenLODGroupData(global::UnityEngine.Rendering.GPUDrivenLODGroupData lodGroupData)
    {
        // The native invoke expects value-type arguments as pointers to their raw data, so the
        // engine struct's boxed object is unboxed and that data address fills the single argument
        // slot.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lodGroupData));
        // Instance 0 because the operator is static; a native exception arrives in ptr rather than
        // being thrown.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenLODGroupData_GPUDrivenLODGroupData_0,
            IntPtr.Zero, (void**)intPtr, out var ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
        // The invoke hands back a boxed result object, and the new wrapper holds it by pointer.
        return new UnityGPUDrivenLODGroupData(intPtr2);
    }

    /// <summary>
    /// Reverse conversion with the same steps: this wrapper's data address is the one argument, and
    /// the returned boxed engine struct is wrapped as GPUDrivenLODGroupData.
    /// </summary>
    [CallerCount(0)]
    public static unsafe implicit operator global::UnityEngine.Rendering.GPUDrivenLODGroupData(UnityGPUDrivenLODGroupData lodGroupData)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lodGroupData));
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenLODGroupData_UnityGPUDrivenLODGroupData_0,
            IntPtr.Zero, (void**)intPtr, out var ptr);
        Il2CppException.RaiseExceptionIfNecessary(ptr);
        return new global::UnityEngine.Rendering.GPUDrivenLODGroupData(intPtr2);
    }

    /// <summary>
    /// Every array getter below follows this pattern and differs only in its method pointer and
    /// element type.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<global::UnityEngine.EntityId> lodGroupID
    {
        [CallerCount(0)] get
        {
            // The result is discarded; the call only rejects a null wrapper before the invoke is
            // set up, and the same check repeats inside the invoke arguments.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null argument array, because the getter takes no parameters.
            IntPtr* intPtr = null;
            // Instance methods on native value types receive this as a pointer to the struct data,
            // hence the unboxed address instead of the object pointer.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            // The NativeArray is built from the pointer the invoke returns, so its element type
            // must match the native getter's return type or the elements are read with the wrong
            // layout.
            return new global::Unity.Collections.NativeArray<global::UnityEngine.EntityId>(intPtr2);
        }
    }

    /// <summary>
    /// Returns int elements; like every getter, it depends on the static constructor having
    /// resolved its own method pointer.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<int> lodOffset
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodOffset_Public_get_NativeArray_1_Int32_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            // This check runs before the result is wrapped, so a native failure surfaces as a
            // managed exception instead of an array built from whatever the invoke returned.
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<int>(intPtr2);
        }
    }

    /// <summary>
    /// Uses the same int element type as lodOffset but a separate native getter and method pointer.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<int> lodCount
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodCount_Public_get_NativeArray_1_Int32_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<int>(intPtr2);
        }
    }

    /// <summary>
    /// Elements are the engine's LODFadeMode enum, so the native array must use the same underlying
    /// enum size for the values to read correctly.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<global::UnityEngine.LODFadeMode> fadeMode
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_fadeMode_Public_get_NativeArray_1_LODFadeMode_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<global::UnityEngine.LODFadeMode>(intPtr2);
        }
    }

    /// <summary>
    /// Vector3 elements are three floats each, so every entry spans 12 bytes of the native buffer.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<global::UnityEngine.Vector3> worldSpaceReferencePoint
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_worldSpaceReferencePoint_Public_get_NativeArray_1_Vector3_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<global::UnityEngine.Vector3>(intPtr2);
        }
    }

    /// <summary>
    /// Float elements, 4 bytes per entry.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<float> worldSpaceSize
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_worldSpaceSize_Public_get_NativeArray_1_Single_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<float>(intPtr2);
        }
    }

    /// <summary>
    /// Short elements, so each count is 16-bit and cannot exceed 32767.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<short> renderersCount
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_renderersCount_Public_get_NativeArray_1_Int16_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<short>(intPtr2);
        }
    }

    /// <summary>
    /// Bool elements, one byte each in the native array.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<bool> lastLODIsBillboard
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lastLODIsBillboard_Public_get_NativeArray_1_Boolean_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<bool>(intPtr2);
        }
    }

    /// <summary>
    /// Same EntityId element type as lodGroupID, fetched from a distinct native getter.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<global::UnityEngine.EntityId> invalidLODGroupID
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_invalidLODGroupID_Public_get_NativeArray_1_EntityId_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<global::UnityEngine.EntityId>(intPtr2);
        }
    }

    /// <summary>
    /// 16-bit counts like renderersCount, fetched from their own getter.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<short> lodRenderersCount
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodRenderersCount_Public_get_NativeArray_1_Int16_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<short>(intPtr2);
        }
    }

    /// <summary>
    /// Float elements from a distinct getter, wrapped the same way as worldSpaceSize.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<float> lodScreenRelativeTransitionHeight
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodScreenRelativeTransitionHeight_Public_get_NativeArray_1_Single_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<float>(intPtr2);
        }
    }

    /// <summary>
    /// The last getter; its method pointer is the final one resolved in the static constructor.
    /// </summary>
    public unsafe global::Unity.Collections.NativeArray<float> lodFadeTransitionWidth
    {
        [CallerCount(0)] get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = null;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodFadeTransitionWidth_Public_get_NativeArray_1_Single_0,
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr, out var ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return new global::Unity.Collections.NativeArray<float>(intPtr2);
        }
    }

    /// <summary>
    /// Runs before the type is first used. The class pointer is stored first because class init and
    /// every field and method lookup take it, and class_init runs the native static initializer
    /// before any member is touched.
    /// </summary>
    static UnityGPUDrivenLODGroupData()
    {
        // Resolved by assembly, namespace and class name; every later step in this constructor
        // needs this pointer.
        Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge.GPUDriven", "UnityGPUDrivenLODGroupData");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr);
        // Looked up by name, unlike the methods, which are resolved by token below.
        NativeFieldInfoPtr_m_LODGroupData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, "m_LODGroupData");
        // The tokens run consecutively, one per operator and getter, and must match the native
        // assembly's metadata; a mismatch would make a member invoke a different method.
        NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenLODGroupData_GPUDrivenLODGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663410);
        NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenLODGroupData_UnityGPUDrivenLODGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663411);
        NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663412);
        NativeMethodInfoPtr_get_lodOffset_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663413);
        NativeMethodInfoPtr_get_lodCount_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663414);
        NativeMethodInfoPtr_get_fadeMode_Public_get_NativeArray_1_LODFadeMode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663415);
        NativeMethodInfoPtr_get_worldSpaceReferencePoint_Public_get_NativeArray_1_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663416);
        NativeMethodInfoPtr_get_worldSpaceSize_Public_get_NativeArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663417);
        NativeMethodInfoPtr_get_renderersCount_Public_get_NativeArray_1_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663418);
        NativeMethodInfoPtr_get_lastLODIsBillboard_Public_get_NativeArray_1_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663419);
        NativeMethodInfoPtr_get_invalidLODGroupID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663420);
        NativeMethodInfoPtr_get_lodRenderersCount_Public_get_NativeArray_1_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663421);
        NativeMethodInfoPtr_get_lodScreenRelativeTransitionHeight_Public_get_NativeArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663422);
        NativeMethodInfoPtr_get_lodFadeTransitionWidth_Public_get_NativeArray_1_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr, 100663423);
    }

    /// <summary>
    /// Adopts an existing native object pointer; the conversions use this to wrap objects returned
    /// by native calls.
    /// </summary>
    public UnityGPUDrivenLODGroupData(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new boxed instance of the native class, so even a default wrapper refers to
    /// native memory.
    /// </summary>
    public UnityGPUDrivenLODGroupData()
        : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityGPUDrivenLODGroupData>.NativeClassPtr))
    {
    }

    /// <summary>
    /// Reads the field directly instead of calling a native getter.
    /// </summary>
    public unsafe global::UnityEngine.Rendering.GPUDrivenLODGroupData m_LODGroupData
    {
        get
        {
            // IL2CPP field offsets on value types are measured from the start of the boxed object,
            // which is why the offset is added to the object pointer and not to the unboxed data;
            // an offset of 16 puts the field 16 bytes past the object pointer.
            IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_LODGroupData));
            // il2cpp_value_box copies the field's bytes into a new boxed object, so the returned
            // engine struct is a snapshot, and changing it does not write back into this wrapper.
            return new global::UnityEngine.Rendering.GPUDrivenLODGroupData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<global::UnityEngine.Rendering.GPUDrivenLODGroupData>.NativeClassPtr, ptr));
        }
    }
}
