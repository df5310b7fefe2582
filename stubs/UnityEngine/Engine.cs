/*
 * Stand-in for the Unity engine (not rebuilt here): the native classes of the engine objects and
 * values that src/ and the bridge reach, a stand-in scene that the host sets up (light probes,
 * objects by EntityId, GUI control ids, batch renderer group registrations), and the proxies of
 * UnityEngine that src/ names, each over its native object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Unity.Collections;
using UnityEngine.Rendering;

namespace UnityEngine
{
    /// <summary>The engine's native classes and the state of the stand-in scene.</summary>
    public static unsafe class StandInEngine
    {
        private const string Core = "UnityEngine.CoreModule.dll";
        internal static NativeClass Object, Renderer, Mesh, Material, LODGroup, EntityId, NativeArray, BatchCullingContext, BatchRendererGroup,
            TypeDispatchData, MaterialFilterEntry, LODGroupData, RendererGroupData, Processor;

        /// <summary>The arrays of GPUDrivenLODGroupData and GPUDrivenRendererGroupData, in their native order.</summary>
        public static readonly string[] LODGroupDataArrays =
        {
            "lodGroupID", "lodOffset", "lodCount", "fadeMode", "worldSpaceReferencePoint", "worldSpaceSize", "renderersCount",
            "lastLODIsBillboard", "invalidLODGroupID", "lodRenderersCount", "lodScreenRelativeTransitionHeight", "lodFadeTransitionWidth",
        };

        public static readonly string[] RendererGroupDataArrays =
        {
            "rendererGroupID", "localBounds", "lightmapScaleOffset", "gameObjectLayer", "renderingLayerMask", "lodGroupID", "lightmapIndex",
            "packedRendererData", "rendererPriority", "meshIndex", "subMeshStartIndex", "materialsOffset", "materialsCount", "instancesOffset",
            "instancesCount", "editorData", "invalidRendererGroupID", "localToWorldMatrix", "prevLocalToWorldMatrix", "rendererGroupIndex",
            "meshID", "subMeshCount", "subMeshDescOffset", "subMeshDesc", "materialIndex", "materialID", "packedMaterialData", "materialFilterFlags",
        };

        /// <summary>The positions of the light probes of the loaded scene, set by the host.</summary>
        public static Vector3[] LightProbePositions = System.Array.Empty<Vector3>();

        private static int lastControlId, lastEntityId;
        private static readonly Dictionary<int, IntPtr> Objects = new();
        private static readonly Dictionary<IntPtr, Dictionary<int, uint>> BatchMeshes = new(), BatchMaterials = new();

        static StandInEngine() => RuntimeHelpers.RunClassConstructor(typeof(NativeDomain).TypeHandle);

        internal static void Register()
        {
            Object = NativeDomain.Define(Core, "UnityEngine", "Object").Field("m_EntityId", 4).Field("m_Name", 8);
            Renderer = NativeDomain.Define(Core, "UnityEngine", "Renderer", parent: Object)
                .Field("m_Mesh", 8).Field("m_Materials", 8).Field("m_SmallMeshCulling", 1).Field("m_GPUDriven", 1);
            Mesh = NativeDomain.Define(Core, "UnityEngine", "Mesh", parent: Object);
            Material = NativeDomain.Define(Core, "UnityEngine", "Material", parent: Object);
            LODGroup = NativeDomain.Define(Core, "UnityEngine", "LODGroup", parent: Object).Field("m_LODCount", 4).Field("m_Size", 4).Field("m_FadeMode", 4);
            EntityId = NativeDomain.Define(Core, "UnityEngine", "EntityId", true).Field("m_Data", 4);
            NativeArray = NativeDomain.Define(Core, "Unity.Collections", "NativeArray`1", true).Field("m_Buffer", 8).Field("m_Length", 4).Field("m_AllocatorLabel", 4);
            BatchCullingContext = NativeDomain.Define(Core, "UnityEngine.Rendering", "BatchCullingContext", true).Field("occlusionBuffer", 8);
            BatchRendererGroup = NativeDomain.Define(Core, "UnityEngine.Rendering", "BatchRendererGroup");
            TypeDispatchData = NativeDomain.Define(Core, "UnityEngine", "TypeDispatchData", true)
                .Field("changed", 8).Field("changedID", NativeArray.ValueSize).Field("destroyedID", NativeArray.ValueSize);
            MaterialFilterEntry = FilterEntryFields(NativeDomain.Define(Core, "UnityEngine.Rendering", "GPUDrivenMaterialFilterEntry", true));
            LODGroupData = NativeDomain.Define(Core, "UnityEngine.Rendering", "GPUDrivenLODGroupData", true);
            foreach (var name in LODGroupDataArrays) LODGroupData.Field(name, NativeArray.ValueSize);
            RendererGroupData = NativeDomain.Define(Core, "UnityEngine.Rendering", "GPUDrivenRendererGroupData", true);
            foreach (var name in RendererGroupDataArrays) RendererGroupData.Field(name, NativeArray.ValueSize);
            Processor = NativeDomain.Define(Core, "UnityEngine.Rendering", "GPUDrivenProcessor")
                .Field("m_Ptr", 8).Field("enablePartialRendering", 1).Field("enableMaterialFilters", 1);
        }

        /// <summary>The fields of a material filter entry, in the engine's order; the bridge's entry has the same.</summary>
        internal static NativeClass FilterEntryFields(NativeClass cls) =>
            cls.Field("op", 4).Field("minQueueValue", 4).Field("maxQueueValue", 4).Field("keyTag", 4).Field("valueTag", 4).Field("flags", 4).Field("keyword", 8);

        /// <summary>GUIUtility.GetPermanentControlID: a new id on each call.</summary>
        public static int GetPermanentControlID() => Interlocked.Increment(ref lastControlId);

        internal static IntPtr NewObject(NativeClass cls, string name)
        {
            var obj = NativeDomain.New(cls);
            var id = Interlocked.Increment(ref lastEntityId);
            Object.At<int>(obj, "m_EntityId") = id;
            Object.At<IntPtr>(obj, "m_Name") = NativeDomain.NewString(name);
            Objects[id] = obj;
            return obj;
        }

        /// <summary>The object of the given class with that id, or zero when the scene has none.</summary>
        internal static IntPtr FindObject(int entityId, NativeClass cls) =>
            Objects.TryGetValue(entityId, out var obj) && NativeDomain.ClassOf(obj) == cls ? obj : IntPtr.Zero;

        private static int IdOf(IntPtr obj) => Object.At<int>(obj, "m_EntityId");

        private static NativeArray<T> Temp<T>(IEnumerable<T> items) where T : new() => new(items.ToArray(), Allocator.Temp);

        /// <summary>
        /// GPUDrivenProcessor.EnableGPUDrivenRenderingAndDispatchRendererData: the given renderers
        /// become GPU driven, and their group data indexes the meshes and materials handed out with it;
        /// ids that are no renderer of the scene come back as invalid.
        /// </summary>
        internal static IntPtr DispatchRendererData(EntityId[] ids, out IntPtr meshes, out IntPtr materials)
        {
            var renderers = ids.Select(id => FindObject(id.Value, Renderer)).ToArray();
            var found = renderers.Where(r => r != IntPtr.Zero).ToArray();
            var meshList = found.Select(r => Renderer.At<IntPtr>(r, "m_Mesh")).Distinct().ToList();
            var materialsOf = found.Select(r => NativeDomain.ReadArray(Renderer.At<IntPtr>(r, "m_Materials"))).ToArray();
            var materialList = materialsOf.SelectMany(m => m).Distinct().ToList();
            foreach (var renderer in found) Renderer.At<bool>(renderer, "m_GPUDriven") = true;
            var data = new GPUDrivenRendererGroupData
            {
                rendererGroupID = Temp(found.Select(r => new EntityId(IdOf(r)))),
                invalidRendererGroupID = Temp(ids.Where((_, i) => renderers[i] == IntPtr.Zero)),
                meshIndex = Temp(found.Select(r => meshList.IndexOf(Renderer.At<IntPtr>(r, "m_Mesh")))),
                meshID = Temp(meshList.Select(m => new EntityId(IdOf(m)))),
                materialsOffset = Temp(materialsOf.Select((_, i) => materialsOf.Take(i).Sum(m => m.Length))),
                materialsCount = Temp(materialsOf.Select(m => (short)m.Length)),
                materialIndex = Temp(materialsOf.SelectMany(m => m).Select(m => materialList.IndexOf(m))),
                materialID = Temp(materialList.Select(m => new EntityId(IdOf(m)))),
            };
            meshes = Il2CppSystem.Collections.Generic.IList<Mesh>.Create(meshList.ToArray());
            materials = Il2CppSystem.Collections.Generic.IList<Material>.Create(materialList.ToArray());
            return data.Pointer;
        }

        /// <summary>GPUDrivenProcessor.DisableGPUDrivenRendering: the given renderers are no longer GPU driven.</summary>
        internal static void DisableGPUDriven(EntityId[] ids)
        {
            foreach (var renderer in ids.Select(id => FindObject(id.Value, Renderer)).Where(r => r != IntPtr.Zero))
                Renderer.At<bool>(renderer, "m_GPUDriven") = false;
        }

        /// <summary>GPUDrivenProcessor.DispatchLODGroupData: the data of the given LOD groups, ids that are none as invalid.</summary>
        internal static IntPtr DispatchLODGroupData(EntityId[] ids)
        {
            var groups = ids.Select(id => FindObject(id.Value, LODGroup)).ToArray();
            var found = groups.Where(g => g != IntPtr.Zero).ToArray();
            var counts = found.Select(g => LODGroup.At<int>(g, "m_LODCount")).ToArray();
            return new GPUDrivenLODGroupData
            {
                lodGroupID = Temp(found.Select(g => new EntityId(IdOf(g)))),
                invalidLODGroupID = Temp(ids.Where((_, i) => groups[i] == IntPtr.Zero)),
                lodCount = Temp(counts),
                lodOffset = Temp(counts.Select((_, i) => counts.Take(i).Sum())),
                fadeMode = Temp(found.Select(g => LODGroup.At<LODFadeMode>(g, "m_FadeMode"))),
                worldSpaceSize = Temp(found.Select(g => LODGroup.At<float>(g, "m_Size"))),
            }.Pointer;
        }

        /// <summary>The id a batch renderer group gives an entity: a new one at first, the same one again after.</summary>
        internal static uint RegisterInGroup(IntPtr group, int entityId, bool mesh)
        {
            var table = mesh ? BatchMeshes : BatchMaterials;
            if (!table.TryGetValue(group, out var ids)) table[group] = ids = new();
            if (!ids.TryGetValue(entityId, out var id)) ids[entityId] = id = (uint)ids.Count + 1;
            return id;
        }
    }

    public readonly record struct EntityId(int Value)
    {
        static EntityId() => Il2CppClassPointerStore<EntityId>.NativeClassPtr = StandInEngine.EntityId.Pointer;

        public override string ToString() => Value.ToString();
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public struct Vector4
    {
        public float x, y, z, w;
    }

    public struct Bounds
    {
        public Vector3 center, extents;
    }

    public unsafe struct Matrix4x4
    {
        /// <summary>
        /// All sixteen floats sit in one fixed buffer here, where Unity's Matrix4x4 declares them
        /// as separate named fields from m00 to m33.
        /// </summary>
        public fixed float m[16];
    }

    public enum LODFadeMode
    {
        None = 0,
        CrossFade = 1,
        SpeedTree = 2,
    }

    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Unity's Object.name can also be set, but this stub gives only a getter that reads the
        /// name stored when the object was created.
        /// </summary>
        public string name => NativeDomain.ReadString(StandInEngine.Object.At<IntPtr>(Pointer, "m_Name"));

        public EntityId GetEntityId() => new(StandInEngine.Object.At<int>(Pointer, "m_EntityId"));
    }

    public class Mesh : Object
    {
        public Mesh(IntPtr pointer) : base(pointer) { }

        public Mesh(string name) : base(StandInEngine.NewObject(StandInEngine.Mesh, name)) { }
    }

    public class Material : Object
    {
        public Material(IntPtr pointer) : base(pointer) { }

        public Material(string name) : base(StandInEngine.NewObject(StandInEngine.Material, name)) { }
    }

    /// <summary>A renderer of the stand-in scene: its mesh, its materials and its own settings.</summary>
    public class Renderer : Object
    {
        public Renderer(IntPtr pointer) : base(pointer) { }

        public Renderer(string name, Mesh mesh, params Material[] materials) : base(StandInEngine.NewObject(StandInEngine.Renderer, name))
        {
            StandInEngine.Renderer.At<IntPtr>(Pointer, "m_Mesh") = mesh.Pointer;
            StandInEngine.Renderer.At<IntPtr>(Pointer, "m_Materials") = NativeDomain.NewArray(System.Array.ConvertAll(materials, m => m.Pointer));
        }

        public bool smallMeshCulling
        {
            get => StandInEngine.Renderer.At<bool>(Pointer, "m_SmallMeshCulling");
            set => StandInEngine.Renderer.At<bool>(Pointer, "m_SmallMeshCulling") = value;
        }

        /// <summary>Whether a GPU-driven processor draws this renderer.</summary>
        public bool isGPUDriven => StandInEngine.Renderer.At<bool>(Pointer, "m_GPUDriven");
    }

    /// <summary>A LOD group of the stand-in scene: how many LODs it has, its size and its fade mode.</summary>
    public class LODGroup : Object
    {
        public LODGroup(IntPtr pointer) : base(pointer) { }

        public LODGroup(string name, int lodCount, float size, LODFadeMode fadeMode) : base(StandInEngine.NewObject(StandInEngine.LODGroup, name))
        {
            StandInEngine.LODGroup.At<int>(Pointer, "m_LODCount") = lodCount;
            StandInEngine.LODGroup.At<float>(Pointer, "m_Size") = size;
            StandInEngine.LODGroup.At<LODFadeMode>(Pointer, "m_FadeMode") = fadeMode;
        }
    }

    /// <summary>The changed and destroyed objects that the engine dispatches for one type.</summary>
    public sealed class TypeDispatchData : Il2CppSystem.ValueType
    {
        static TypeDispatchData() => Il2CppClassPointerStore<TypeDispatchData>.NativeClassPtr = StandInEngine.TypeDispatchData.Pointer;

        public TypeDispatchData(IntPtr pointer) : base(pointer) { }

        public TypeDispatchData(Object[] changed, NativeArray<EntityId> changedID, NativeArray<EntityId> destroyedID)
            : base(NativeDomain.New(StandInEngine.TypeDispatchData))
        {
            StandInEngine.TypeDispatchData.At<IntPtr>(Pointer, "changed") = NativeDomain.NewArray(System.Array.ConvertAll(changed, o => o.Pointer));
            changedID.CopyTo(StandInEngine.TypeDispatchData.Address(Pointer, "changedID"));
            destroyedID.CopyTo(StandInEngine.TypeDispatchData.Address(Pointer, "destroyedID"));
        }
    }
}
