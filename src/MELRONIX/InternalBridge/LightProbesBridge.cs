/*
 * Asks the native runtime how many light probes there are and returns that count as a managed
 * integer. The static constructor runs first and resolves the native class and the method pointer
 * by metadata token, storing them once for all calls. GetCount then invokes that method with no
 * instance and no arguments, turns any reported native exception into a managed throw, and reads
 * the boxed result.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MELRONIX.InternalBridge
{
  public abstract class LightProbesBridge : Il2CppSystem.Object
  {
    private static readonly IntPtr NativeMethodInfoPtr_GetCount_Public_Static_Int32_0;
    
    static LightProbesBridge()
    {
      Il2CppClassPointerStore<LightProbesBridge>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MELRONIX.InternalBridge", "LightProbesBridge");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LightProbesBridge>.NativeClassPtr);
      LightProbesBridge.NativeMethodInfoPtr_GetCount_Public_Static_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LightProbesBridge>.NativeClassPtr, 100663316);
    }
    
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe static int GetCount()
    {
      IntPtr exception;
      // The method is static, so the instance is IntPtr.Zero, and it takes no parameters, so the
      // argument pointer is null.
      IntPtr result = IL2CPP.il2cpp_runtime_invoke(LightProbesBridge.NativeMethodInfoPtr_GetCount_Public_Static_Int32_0, IntPtr.Zero, null, out exception);
      Il2CppException.RaiseExceptionIfNecessary(exception);
      // The native call returns a boxed int; unboxing yields a pointer to the raw 32-bit value,
      // which is read directly.
      return *(int*) IL2CPP.il2cpp_object_unbox(result);
    }
    
    public LightProbesBridge(IntPtr pointer) : base(pointer)
    {
    }
  }
}
