/*
 * Stand-in for the Unity engine's rendering types (not rebuilt here) that src/ names: the
 * GPU-driven values and processor, the batch renderer group and its ids, each proxy over the
 * native class that StandInEngine registers. The host builds the values it hands to src/ here.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Unity.Collections;

namespace UnityEngine.Rendering
{
    /// <summary>
    /// Unlike Unity's BatchMeshID, this one has no Null value and no == or != operators, so
    /// equality here is the default field-by-field struct comparison.
    /// </summary>
    public struct BatchMeshID
    {
        public uint value;

        public override string ToString() => value.ToString();
    }

    public struct BatchMaterialID
    {
        public uint value;

        public override string ToString() => value.ToString();
    }

    public struct ShaderTagId
    {
        public int id;
    }

    public enum GPUDrivenBitOpType
    {
        And = 0,
        Or = 1,
    }

    /// <summary>
    /// Has only indexStart and indexCount, unlike Unity's SubMeshDescriptor, which also carries
    /// topology, bounds, baseVertex, firstVertex and vertexCount.
    /// </summary>
    public struct SubMeshDescriptor
    {
        public int indexStart, indexCount;
    }

    public struct GPUDrivenPackedRendererData
    {
        public uint data;
    }

    public struct GPUDrivenPackedMaterialData
    {
        public uint data;
    }

    public struct GPUDrivenRendererEditorData
    {
        public ulong sceneCullingMask;
    }

    /// <summary>A culling context: a value that hands src/ its boxed native object.</summary>
    public struct BatchCullingContext
    {
        /// <summary>
        /// The whole state is this pointer to a native box made per construction, unlike Unity's
        /// BatchCullingContext, whose culling planes, splits and LOD parameters are fields of the
        /// struct itself.
        /// </summary>
        private readonly IntPtr boxed;

        public BatchCullingContext(IntPtr occlusionBuffer)
        {
            boxed = NativeDomain.New(StandInEngine.BatchCullingContext);
            StandInEngine.BatchCullingContext.At<IntPtr>(boxed, "occlusionBuffer") = occlusionBuffer;
        }

        public static implicit operator Il2CppObjectBase(BatchCullingContext context) => new(context.boxed);
    }

    public class BatchRendererGroup : Il2CppSystem.Object
    {
        public BatchRendererGroup(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Builds a native group with no culling callback, unlike Unity's BatchRendererGroup, whose
        /// constructors take one.
        /// </summary>
        public BatchRendererGroup() : base(NativeDomain.New(StandInEngine.BatchRendererGroup)) { }
    }

    /// <summary>The engine's GPU-driven processor; valid until disposed.</summary>
    public class GPUDrivenProcessor : Il2CppSystem.Object
    {
        public GPUDrivenProcessor(IntPtr pointer) : base(pointer) { }

        public bool enablePartialRendering
        {
            get => StandInEngine.Processor.At<bool>(Pointer, "enablePartialRendering");
            set => StandInEngine.Processor.At<bool>(Pointer, "enablePartialRendering") = value;
        }

        public bool enableMaterialFilters
        {
            get => StandInEngine.Processor.At<bool>(Pointer, "enableMaterialFilters");
            set => StandInEngine.Processor.At<bool>(Pointer, "enableMaterialFilters") = value;
        }
    }

    /// <summary>A boxed engine value whose fields are read and written by the member's name.</summary>
    public abstract class EngineValue : Il2CppSystem.ValueType
    {
        protected EngineValue(IntPtr pointer) : base(pointer) { }

        protected ref T Field<T>([CallerMemberName] string name = null) where T : unmanaged =>
            ref NativeDomain.ClassOf(Pointer).At<T>(Pointer, name);

        protected NativeArray<T> GetArray<T>([CallerMemberName] string name = null) where T : new() =>
            new(NativeDomain.Box(StandInEngine.NativeArray, NativeDomain.ClassOf(Pointer).Address(Pointer, name)));

        protected void SetArray<T>(NativeArray<T> value, [CallerMemberName] string name = null) where T : new() =>
            value.CopyTo(NativeDomain.ClassOf(Pointer).Address(Pointer, name));
    }

    public sealed class GPUDrivenMaterialFilterEntry : EngineValue
    {
        public GPUDrivenMaterialFilterEntry(IntPtr pointer) : base(pointer) { }

        public GPUDrivenMaterialFilterEntry() : base(NativeDomain.New(StandInEngine.MaterialFilterEntry)) { }

        public GPUDrivenBitOpType op { get => Field<GPUDrivenBitOpType>(); set => Field<GPUDrivenBitOpType>() = value; }
        public int minQueueValue { get => Field<int>(); set => Field<int>() = value; }
        public int maxQueueValue { get => Field<int>(); set => Field<int>() = value; }
        public ShaderTagId keyTag { get => Field<ShaderTagId>(); set => Field<ShaderTagId>() = value; }
        public ShaderTagId valueTag { get => Field<ShaderTagId>(); set => Field<ShaderTagId>() = value; }
        public int flags { get => Field<int>(); set => Field<int>() = value; }

        public string keyword
        {
            get => NativeDomain.ReadString(Field<IntPtr>());
            set => Field<IntPtr>() = NativeDomain.NewString(value);
        }
    }

    public sealed class GPUDrivenLODGroupData : EngineValue
    {
        static GPUDrivenLODGroupData() => Il2CppClassPointerStore<GPUDrivenLODGroupData>.NativeClassPtr = StandInEngine.LODGroupData.Pointer;

        public GPUDrivenLODGroupData(IntPtr pointer) : base(pointer) { }

        public GPUDrivenLODGroupData() : base(NativeDomain.New(StandInEngine.LODGroupData)) { }

        public NativeArray<EntityId> lodGroupID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<int> lodOffset { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<int> lodCount { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<LODFadeMode> fadeMode { get => GetArray<LODFadeMode>(); set => SetArray(value); }
        public NativeArray<Vector3> worldSpaceReferencePoint { get => GetArray<Vector3>(); set => SetArray(value); }
        public NativeArray<float> worldSpaceSize { get => GetArray<float>(); set => SetArray(value); }
        public NativeArray<short> renderersCount { get => GetArray<short>(); set => SetArray(value); }
        public NativeArray<bool> lastLODIsBillboard { get => GetArray<bool>(); set => SetArray(value); }
        public NativeArray<EntityId> invalidLODGroupID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<short> lodRenderersCount { get => GetArray<short>(); set => SetArray(value); }
        public NativeArray<float> lodScreenRelativeTransitionHeight { get => GetArray<float>(); set => SetArray(value); }
        public NativeArray<float> lodFadeTransitionWidth { get => GetArray<float>(); set => SetArray(value); }
    }

    public sealed class GPUDrivenRendererGroupData : EngineValue
    {
        static GPUDrivenRendererGroupData() => Il2CppClassPointerStore<GPUDrivenRendererGroupData>.NativeClassPtr = StandInEngine.RendererGroupData.Pointer;

        public GPUDrivenRendererGroupData(IntPtr pointer) : base(pointer) { }

        public GPUDrivenRendererGroupData() : base(NativeDomain.New(StandInEngine.RendererGroupData)) { }

        public NativeArray<EntityId> rendererGroupID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<Bounds> localBounds { get => GetArray<Bounds>(); set => SetArray(value); }
        public NativeArray<Vector4> lightmapScaleOffset { get => GetArray<Vector4>(); set => SetArray(value); }
        public NativeArray<int> gameObjectLayer { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<uint> renderingLayerMask { get => GetArray<uint>(); set => SetArray(value); }
        public NativeArray<EntityId> lodGroupID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<int> lightmapIndex { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<GPUDrivenPackedRendererData> packedRendererData { get => GetArray<GPUDrivenPackedRendererData>(); set => SetArray(value); }
        public NativeArray<int> rendererPriority { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<int> meshIndex { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<short> subMeshStartIndex { get => GetArray<short>(); set => SetArray(value); }
        public NativeArray<int> materialsOffset { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<short> materialsCount { get => GetArray<short>(); set => SetArray(value); }
        public NativeArray<int> instancesOffset { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<int> instancesCount { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<GPUDrivenRendererEditorData> editorData { get => GetArray<GPUDrivenRendererEditorData>(); set => SetArray(value); }
        public NativeArray<EntityId> invalidRendererGroupID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<Matrix4x4> localToWorldMatrix { get => GetArray<Matrix4x4>(); set => SetArray(value); }
        public NativeArray<Matrix4x4> prevLocalToWorldMatrix { get => GetArray<Matrix4x4>(); set => SetArray(value); }
        public NativeArray<int> rendererGroupIndex { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<EntityId> meshID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<short> subMeshCount { get => GetArray<short>(); set => SetArray(value); }
        public NativeArray<int> subMeshDescOffset { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<SubMeshDescriptor> subMeshDesc { get => GetArray<SubMeshDescriptor>(); set => SetArray(value); }
        public NativeArray<int> materialIndex { get => GetArray<int>(); set => SetArray(value); }
        public NativeArray<EntityId> materialID { get => GetArray<EntityId>(); set => SetArray(value); }
        public NativeArray<GPUDrivenPackedMaterialData> packedMaterialData { get => GetArray<GPUDrivenPackedMaterialData>(); set => SetArray(value); }
        public NativeArray<int> materialFilterFlags { get => GetArray<int>(); set => SetArray(value); }
    }
}
