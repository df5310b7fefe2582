/*
 * Wraps a boxed native instance of the runtime class of the same name and lets managed code read
 * and write its seven fields in place, through raw pointer arithmetic on that instance. The static
 * constructor runs before any other use of the class. It resolves the native class pointer, field
 * handles and operator method handles once, and every accessor and conversion depends on them.
 * Each property adds a field's native offset to the object pointer and dereferences it. The two
 * implicit operators unbox their argument and invoke the matching native conversion operator, then
 * wrap the returned object pointer.
 */
using System;
using System.Runtime;
using UnityEngine;
using UnityEngine.Rendering;
using Unity;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;

namespace MELRONIX.InternalBridge.GPUDriven
{
    /// <summary>
    /// An instance holds only a pointer to a boxed native value, so setters change that boxed copy
    /// and every wrapper sharing the pointer sees the change.
    /// </summary>
    public sealed class UnityGPUDrivenMaterialFilterEntry : Il2CppSystem.ValueType
    {
        [CallerCount(0)]
        public unsafe static implicit operator UnityEngine.Rendering.GPUDrivenMaterialFilterEntry(MELRONIX.InternalBridge.GPUDriven.UnityGPUDrivenMaterialFilterEntry entry)
        {
            // The native call takes an array of argument pointers, and a value-type argument must
            // be passed as a pointer to its unboxed data. Passing the boxed object pointer instead
            // would hand the callee the object header rather than the fields.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(entry));
            // The operator is static, so the instance argument is IntPtr.Zero. Any native
            // exception comes back through the out parameter rather than being thrown.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MELRONIX.InternalBridge.GPUDriven.UnityGPUDrivenMaterialFilterEntry.NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenMaterialFilterEntry_UnityGPUDrivenMaterialFilterEntry_0, IntPtr.Zero, (void**)ptr, out var ex);
            // This comes before wrapping, so a failed conversion throws in managed code instead of
            // returning a wrapper around an invalid pointer.
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return new UnityEngine.Rendering.GPUDrivenMaterialFilterEntry(intPtr);
        }

        /// <summary>
        /// This mirrors the operator above with the argument and result types swapped, and it
        /// resolves to the other native operator handle.
        /// </summary>
        [CallerCount(0)]
        public unsafe static implicit operator MELRONIX.InternalBridge.GPUDriven.UnityGPUDrivenMaterialFilterEntry(UnityEngine.Rendering.GPUDrivenMaterialFilterEntry entry)
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(entry));
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MELRONIX.InternalBridge.GPUDriven.UnityGPUDrivenMaterialFilterEntry.NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenMaterialFilterEntry_GPUDrivenMaterialFilterEntry_0, IntPtr.Zero, (void**)ptr, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return new MELRONIX.InternalBridge.GPUDriven.UnityGPUDrivenMaterialFilterEntry(intPtr);
        }

        /// <summary>
        /// The given pointer is wrapped as it is; no native data is copied or allocated.
        /// </summary>
        public UnityGPUDrivenMaterialFilterEntry(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Allocates a new native object from the class pointer stored by the static constructor,
        /// which has run before this constructor body.
        /// </summary>
        public UnityGPUDrivenMaterialFilterEntry() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr)) { }

        public unsafe UnityEngine.Rendering.GPUDrivenBitOpType op
        {
            get
            {
                // The field offset is looked up on every access. It is measured from the start of
                // the boxed object, so adding it to the object pointer lands directly on the
                // field's bytes.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_op));
                return *(UnityEngine.Rendering.GPUDrivenBitOpType*)intPtr;
            }
            // Writes straight into native memory with no range or value check on the enum.
            set
            {
                *(UnityEngine.Rendering.GPUDrivenBitOpType*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_op)) = value;
            }
        }
  
        /// <summary>
        /// Stored and returned as a plain int. Nothing here checks its relation to maxQueueValue.
        /// </summary>
        public unsafe int minQueueValue
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_minQueueValue));
                return *(int*)intPtr;
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_minQueueValue)) = value;
            }
        }
   
        public unsafe int maxQueueValue
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_maxQueueValue));
                return *(int*)intPtr;
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_maxQueueValue)) = value;
            }
        }
     
        /// <summary>
        /// The struct is copied out of the field's bytes, so changing the returned value does not
        /// change the native field until it is assigned back.
        /// </summary>
        public unsafe UnityEngine.Rendering.ShaderTagId keyTag
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_keyTag));
                return *(UnityEngine.Rendering.ShaderTagId*)intPtr;
            }
            set
            {
                *(UnityEngine.Rendering.ShaderTagId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_keyTag)) = value;
            }
        }

        public unsafe UnityEngine.Rendering.ShaderTagId valueTag
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_valueTag));
                return *(UnityEngine.Rendering.ShaderTagId*)intPtr;
            }
            set
            {
                *(UnityEngine.Rendering.ShaderTagId*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_valueTag)) = value;
            }
        }

        /// <summary>
        /// A raw int whose bits are neither interpreted nor validated here.
        /// </summary>
        public unsafe int flags
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_flags));
                return *(int*)intPtr;
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_flags)) = value;
            }
        }
 
        public unsafe string keyword
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_keyword));
                // The field holds a pointer to a native string. Each read converts it into a new
                // managed string.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                // The object pointer is fetched once because the same pointer serves as both the
                // owning object and the base of the field address.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The value is first converted to a native string, then stored through the GC
                // write barrier. A reference is being written into a collector-managed object, and
                // a raw pointer store would bypass the barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(UnityGPUDrivenMaterialFilterEntry.NativeFieldInfoPtr_keyword)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// The field handles below are filled only by the static constructor and are read on every
        /// property access to get offsets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_op;

        private static readonly IntPtr NativeFieldInfoPtr_minQueueValue;

        private static readonly IntPtr NativeFieldInfoPtr_maxQueueValue;

        private static readonly IntPtr NativeFieldInfoPtr_keyTag;

        private static readonly IntPtr NativeFieldInfoPtr_valueTag;

        private static readonly IntPtr NativeFieldInfoPtr_flags;

        private static readonly IntPtr NativeFieldInfoPtr_keyword;

        /// <summary>
        /// The method handles below are used by the implicit operators as the target of
        /// il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenMaterialFilterEntry_UnityGPUDrivenMaterialFilterEntry_0;

        private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenMaterialFilterEntry_GPUDrivenMaterialFilterEntry_0;


        #region Native field and method pointers
        static UnityGPUDrivenMaterialFilterEntry()
        {
            // The lookup uses assembly, namespace and class name. It must come first because every
            // later field and method lookup is made against this class pointer.
            Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge.GPUDriven", "UnityGPUDrivenMaterialFilterEntry");
			// Runs the native class's static initialization before any of its fields or methods
			// are used through this wrapper.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr);
			NativeFieldInfoPtr_op = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "op");
			NativeFieldInfoPtr_minQueueValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "minQueueValue");
			NativeFieldInfoPtr_maxQueueValue = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "maxQueueValue");
			NativeFieldInfoPtr_keyTag = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "keyTag");
			NativeFieldInfoPtr_valueTag = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "valueTag");
			NativeFieldInfoPtr_flags = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "flags");
			NativeFieldInfoPtr_keyword = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, "keyword");
			// Both operators share the name op_Implicit, so each is fetched by its metadata token
			// rather than by name to get the right overload.
			NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenMaterialFilterEntry_UnityGPUDrivenMaterialFilterEntry_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, 100663432);
			NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenMaterialFilterEntry_GPUDrivenMaterialFilterEntry_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenMaterialFilterEntry>.NativeClassPtr, 100663433);
        }
        #endregion
    }
}
