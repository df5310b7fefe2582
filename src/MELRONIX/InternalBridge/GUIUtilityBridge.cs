/*
 * Wraps a native abstract class exposing one static method that returns an int. The static
 * constructor resolves the class and then the method handle by token, and the method can only be
 * called after that.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;

namespace MELRONIX.InternalBridge
{
    public abstract class GUIUtilityBridge : Il2CppSystem.Object
    {
        private static readonly nint NativeMethodInfoPtr_GetPermanentControlID_Public_Static_Int32_0;

        static GUIUtilityBridge()
        {
            Il2CppClassPointerStore<GUIUtilityBridge>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge", "GUIUtilityBridge");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GUIUtilityBridge>.NativeClassPtr);
            NativeMethodInfoPtr_GetPermanentControlID_Public_Static_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GUIUtilityBridge>.NativeClassPtr, 100663315);
        }

        /// <summary>
        /// Invokes the native method with no instance and no arguments and rethrows any native
        /// exception. It then unboxes the returned object and reads it as a 32-bit int.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe int GetPermanentControlID()
        {
            IntPtr ptr2;
            var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPermanentControlID_Public_Static_Int32_0, IntPtr.Zero, null, out ptr2);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr2);
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
        }

        /// <summary>
        /// Binds the wrapper to an existing native object; the class is abstract and this is its
        /// only constructor.
        /// </summary>
        public GUIUtilityBridge(IntPtr pointer) : base(pointer)
        {
        }
    }
}
