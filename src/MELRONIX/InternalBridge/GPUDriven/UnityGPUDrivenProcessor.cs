/*
 * Gives managed code access to a native runtime object that drives the engine's GPU-driven
 * rendering processor, using native field and method pointers that the static constructors look up
 * once. Each method call gets the instance pointer and packs the arguments into a stack array of
 * pointers. It then invokes the native method through the IL2CPP runtime and rethrows any native
 * exception as a managed one. Field properties read or write the object's memory at an offset that
 * the runtime reports, and stores go through a GC write barrier. The nested type carries one
 * LOD-group callback field and a method that takes one LOD-group data item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Rendering;

namespace MELRONIX.InternalBridge.GPUDriven
{
    /// <summary>
    /// Instances are thin wrappers around a native object pointer that the base class holds. Every
    /// member works on that native object, not on managed state.
    /// </summary>
    public class UnityGPUDrivenProcessor : Il2CppSystem.Object
    {
        /// <summary>
        /// Each handle here is filled once in the static constructor. Field handles are resolved by
        /// name, and method handles by metadata token.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_m_GPUDrivenProcessor;

        private static readonly nint NativeFieldInfoPtr_m_Callback;

        /// <summary>
        /// The getter and setter handles for both switches are resolved alongside the others. Only
        /// the getters are wrapped by properties below.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_get_enablePartialRendering_Public_get_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_set_enablePartialRendering_Public_set_Void_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_get_enableMaterialFilters_Public_get_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_set_enableMaterialFilters_Public_set_Void_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_IsValid_Public_Boolean_0;

        private static readonly nint NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

        /// <summary>
        /// This handle and the next two refer to native methods that take a span of entity IDs.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_EnableGPUDrivenRenderingAndDispatchRendererData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPURendererDataCallback_0;

        private static readonly nint NativeMethodInfoPtr_DisableGPUDrivenRendering_Public_Void_ReadOnlySpan_1_EntityId_0;

        private static readonly nint NativeMethodInfoPtr_DispatchLODGroupData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPUDrivenLODGroupDataCallback_0;

        private static readonly nint NativeMethodInfoPtr_OnRenderGroupDataChanged_Private_Void_byref_GPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Reads the native getter's result. The value comes back boxed, so it is unboxed and
        /// dereferenced as a bool.
        /// </summary>
        public unsafe bool enablePartialRendering
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720441, XrefRangeEnd = 720443, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // This conversion throws if the wrapper has no native object, so no native call is
                // made on a null instance.
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // Passing a null argument array means the call has no parameters. Any native
                // exception comes back through the out pointer and is not thrown here.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_enablePartialRendering_Public_get_Boolean_0, objectPtr, (void**)null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The runtime returns value-type results as a boxed object, and
                // il2cpp_object_unbox points at the raw bool inside that box.
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Works the same way as enablePartialRendering, but uses the material-filter getter
        /// handle.
        /// </summary>
        public unsafe bool enableMaterialFilters
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720444, XrefRangeEnd = 720446, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_enableMaterialFilters_Public_get_Boolean_0, objectPtr, (void**)null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Calls the native validity check with no arguments and unboxes its bool result the same
        /// way the property getters do.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool IsValid()
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsValid_Public_Boolean_0, objectPtr, (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Forwards to the native Dispose, and native exceptions are rethrown. After this call, the
        /// wrapper still holds its pointer.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720447, XrefRangeEnd = 720448, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Dispose()
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, objectPtr, (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Sends the span of renderer IDs and the callback to the native method in one call.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720448, XrefRangeEnd = 720453, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void EnableGPUDrivenRenderingAndDispatchRendererData(Il2CppSystem.ReadOnlySpan<EntityId> renderersID, UnityGPURendererDataCallback callback)
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Two slots are stack-allocated, one pointer per native parameter, in the order the
            // native signature expects.
            IntPtr* args = stackalloc IntPtr[2];
            // The span wrapper is unboxed because a value-type argument must be passed as a
            // pointer to its raw data rather than as an object pointer. A null span throws here.
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(renderersID));
            // The callback is a reference type, so its object pointer is passed as is. This
            // conversion does not require a non-null value, so a null callback reaches the native
            // method as a zero pointer.
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EnableGPUDrivenRenderingAndDispatchRendererData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPURendererDataCallback_0, objectPtr, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Uses the same span argument packing as the enable call, but has only the single ID-span
        /// argument and no callback.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void DisableGPUDrivenRendering(Il2CppSystem.ReadOnlySpan<EntityId> renderersID)
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(renderersID));
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DisableGPUDrivenRendering_Public_Void_ReadOnlySpan_1_EntityId_0, objectPtr, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Packs its arguments the same way as EnableGPUDrivenRenderingAndDispatchRendererData: the
        /// ID span is unboxed and must not be null, and the callback may be null.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720453, XrefRangeEnd = 720462, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void DispatchLODGroupData(Il2CppSystem.ReadOnlySpan<EntityId> lodGroupID, UnityGPUDrivenLODGroupDataCallback callback)
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lodGroupID));
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DispatchLODGroupData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPUDrivenLODGroupDataCallback_0, objectPtr, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Passes three arguments to the native method.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe void OnRenderGroupDataChanged([In] ref GPUDrivenRendererGroupData rendererData, Il2CppSystem.Collections.Generic.IList<Mesh> meshes, Il2CppSystem.Collections.Generic.IList<Material> materials)
        {
            IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            IntPtr* args = stackalloc IntPtr[3];
            // The group data must not be null because this conversion throws on null. The two
            // lists use the conversion that allows null.
            args[0] = IL2CPP.Il2CppObjectBaseToPtrNotNull(rendererData);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(meshes);
            args[2] = IL2CPP.Il2CppObjectBaseToPtr(materials);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnRenderGroupDataChanged_Private_Void_byref_GPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0, objectPtr, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Construction has two steps. The chained constructor allocates an uninitialised native
        /// object of this class and wraps it, and then the native parameterless constructor runs on
        /// that object.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 720462, XrefRangeEnd = 720465, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe UnityGPUDrivenProcessor()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr))
        {
            // The native constructor runs only after the wrapper holds the pointer, because the
            // invoke needs the instance pointer.
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The object pool
        /// uses this form when it returns a wrapper for a field value.
        /// </summary>
        public UnityGPUDrivenProcessor(nint pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// A native nested type with one callback field and one method that takes a single
        /// LOD-group data item. It is not called from the members of the outer class that are shown
        /// here.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("MA.InternalBridge.GPUDriven.UnityGPUDrivenProcessor+<>c__DisplayClass12_0")]
        public sealed class __c__DisplayClass12_0 : Il2CppSystem.Object
        {
            private static readonly nint NativeFieldInfoPtr_callback;

            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

            private static readonly nint NativeMethodInfoPtr__DispatchLODGroupData_b__0_Internal_Void_byref_GPUDrivenLODGroupData_0;

            /// <summary>
            /// Allocates and then initialises the native object, in the same two-step order as the
            /// outer constructor.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            public unsafe __c__DisplayClass12_0()
                : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr))
            {
                IntPtr exception;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            public unsafe void _DispatchLODGroupData_b__0([In] ref GPUDrivenLODGroupData lodGroupData)
            {
                IntPtr objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr* args = stackalloc IntPtr[1];
                // The data item is passed as an object pointer and must not be null.
                args[0] = IL2CPP.Il2CppObjectBaseToPtrNotNull(lodGroupData);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__DispatchLODGroupData_b__0_Internal_Void_byref_GPUDrivenLODGroupData_0, objectPtr, (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            public __c__DisplayClass12_0(nint pointer)
                : base(pointer)
            {
            }

            /// <summary>
            /// A null field value is returned as null instead of as a wrapper around a zero
            /// pointer. Stores accept null.
            /// </summary>
            public unsafe UnityGPUDrivenLODGroupDataCallback callback
            {
                get
                {
                    // Reads the raw object pointer stored at the field's byte offset inside the
                    // native instance.
                    IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_callback));
                    // Il2CppObjectPool.Get returns a managed wrapper for a non-zero native
                    // pointer.
                    return (fieldValue != IntPtr.Zero) ? Il2CppObjectPool.Get<UnityGPUDrivenLODGroupDataCallback>(fieldValue) : null;
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The store goes through the runtime write barrier so that the garbage
                    // collector sees the new reference. Writing the slot directly would skip that.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_callback)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Resolves the nested type under the outer class pointer, so the outer class pointer
            /// must already be set when this runs.
            /// </summary>
            static __c__DisplayClass12_0()
            {
                Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, "<>c__DisplayClass12_0");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr);
                // The field is looked up by its native name, and the two methods by metadata
                // token. A change to either on the native side breaks these lookups.
                NativeFieldInfoPtr_callback = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr, "callback");
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr, 100663445);
                NativeMethodInfoPtr__DispatchLODGroupData_b__0_Internal_Void_byref_GPUDrivenLODGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass12_0>.NativeClassPtr, 100663446);
            }
        }

        /// <summary>
        /// Returns the native processor object this instance holds, or null when the field is zero.
        /// Setting the property replaces the field through the write barrier.
        /// </summary>
        public unsafe GPUDrivenProcessor m_GPUDrivenProcessor
        {
            get
            {
                // The field offset is fetched from the runtime on every access rather than cached.
                IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_GPUDrivenProcessor));
                return (fieldValue != IntPtr.Zero) ? Il2CppObjectPool.Get<GPUDrivenProcessor>(fieldValue) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_GPUDrivenProcessor)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Holds the renderer-data callback in a native field. Reads and writes use the same
        /// offset, pool and write-barrier pattern as m_GPUDrivenProcessor.
        /// </summary>
        public unsafe UnityGPURendererDataCallback m_Callback
        {
            get
            {
                IntPtr fieldValue = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Callback));
                return (fieldValue != IntPtr.Zero) ? Il2CppObjectPool.Get<UnityGPURendererDataCallback>(fieldValue) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Callback)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Runs before any member of this class is used. It fills every handle that the methods and
        /// properties above depend on.
        /// </summary>
        static UnityGPUDrivenProcessor()
        {
            // Finds the native class by assembly file name, namespace and type name. Every later
            // lookup in this method uses this pointer.
            Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MA.InternalBridge.GPUDriven", "UnityGPUDrivenProcessor");
            // Runs the native class initialiser so that the class is ready before its fields and
            // methods are looked up or invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr);
            // The two fields are resolved by their native names. The property accessors use these
            // handles to get offsets.
            NativeFieldInfoPtr_m_GPUDrivenProcessor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, "m_GPUDrivenProcessor");
            NativeFieldInfoPtr_m_Callback = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, "m_Callback");
            // Each method is found by its metadata token within the class. The handles are
            // assigned in the same order as the declarations above.
            NativeMethodInfoPtr_get_enablePartialRendering_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663434);
            NativeMethodInfoPtr_set_enablePartialRendering_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663435);
            NativeMethodInfoPtr_get_enableMaterialFilters_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663436);
            NativeMethodInfoPtr_set_enableMaterialFilters_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663437);
            NativeMethodInfoPtr_IsValid_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663438);
            NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663439);
            NativeMethodInfoPtr_EnableGPUDrivenRenderingAndDispatchRendererData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPURendererDataCallback_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663440);
            NativeMethodInfoPtr_DisableGPUDrivenRendering_Public_Void_ReadOnlySpan_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663441);
            NativeMethodInfoPtr_DispatchLODGroupData_Public_Void_ReadOnlySpan_1_EntityId_UnityGPUDrivenLODGroupDataCallback_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663442);
            NativeMethodInfoPtr_OnRenderGroupDataChanged_Private_Void_byref_GPUDrivenRendererGroupData_IList_1_Mesh_IList_1_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663443);
            // The constructor handle is resolved last. The parameterless wrapper constructor uses
            // it after allocation.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenProcessor>.NativeClassPtr, 100663444);
        }
    }
}
