/*
 * Wraps a runtime value type holding per-renderer GPU-driven rendering arrays, so managed code can
 * read it through the IL2CPP runtime. The static constructor resolves the runtime class, one field
 * and every method handle once, and stores them in static fields that all later members read. Each
 * conversion operator and property getter then takes the same path: unbox the instance or argument
 * to a raw data pointer, call il2cpp_runtime_invoke with a stored method handle, turn any runtime
 * exception into a managed one, and wrap the returned pointer in a managed type. The two implicit
 * operators convert to and from GPUDrivenRendererGroupData through the runtime's own conversion
 * methods. m_RendererGroupData instead reads the wrapped value straight from the object's field
 * memory.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using UnityEngine.Rendering;
using Unity.Collections;

namespace MELRONIX.InternalBridge.GPUDriven;

/// <summary>
/// Derives from Il2CppSystem.ValueType, so an instance is a managed handle to a boxed runtime
/// object; the getters unbox that object to reach the value's own data before calling instance
/// methods on it.
/// </summary>
public sealed class UnityGPUDrivenRendererGroupData : Il2CppSystem.ValueType
{
	/// <summary>
	/// Field handle for m_RendererGroupData, resolved by name in the static constructor; the
	/// m_RendererGroupData getter asks the runtime for this field's offset on every read rather
	/// than storing the offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_m_RendererGroupData;

	/// <summary>
	/// Method handle for the conversion from GPUDrivenRendererGroupData into this wrapper type,
	/// used only by the first implicit operator.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenRendererGroupData_GPUDrivenRendererGroupData_0;

	/// <summary>
	/// Method handle for the reverse conversion, from this wrapper back to
	/// GPUDrivenRendererGroupData, used only by the second implicit operator.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenRendererGroupData_UnityGPUDrivenRendererGroupData_0;

	/// <summary>
	/// Each NativeMethodInfoPtr_get_* field from here on holds the runtime handle of one property
	/// getter; the matching C# property passes it to il2cpp_runtime_invoke, and the suffix of the
	/// field name records the element type of the array it returns.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_rendererGroupID_Public_get_NativeArray_1_EntityId_0;

	private static readonly nint NativeMethodInfoPtr_get_localBounds_Public_get_NativeArray_1_Bounds_0;

	private static readonly nint NativeMethodInfoPtr_get_lightmapScaleOffset_Public_get_NativeArray_1_Vector4_0;

	private static readonly nint NativeMethodInfoPtr_get_gameObjectLayer_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_renderingLayerMask_Public_get_NativeArray_1_UInt32_0;

	private static readonly nint NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0;

	private static readonly nint NativeMethodInfoPtr_get_lightmapIndex_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_packedRendererData_Public_get_NativeArray_1_GPUDrivenPackedRendererData_0;

	private static readonly nint NativeMethodInfoPtr_get_rendererPriority_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_meshIndex_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_subMeshStartIndex_Public_get_NativeArray_1_Int16_0;

	private static readonly nint NativeMethodInfoPtr_get_materialsOffset_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_materialsCount_Public_get_NativeArray_1_Int16_0;

	private static readonly nint NativeMethodInfoPtr_get_instancesOffset_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_instancesCount_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_editorData_Public_get_NativeArray_1_GPUDrivenRendererEditorData_0;

	private static readonly nint NativeMethodInfoPtr_get_invalidRendererGroupID_Public_get_NativeArray_1_EntityId_0;

	private static readonly nint NativeMethodInfoPtr_get_localToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0;

	private static readonly nint NativeMethodInfoPtr_get_prevLocalToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0;

	private static readonly nint NativeMethodInfoPtr_get_rendererGroupIndex_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_meshID_Public_get_NativeArray_1_EntityId_0;

	private static readonly nint NativeMethodInfoPtr_get_subMeshCount_Public_get_NativeArray_1_Int16_0;

	private static readonly nint NativeMethodInfoPtr_get_subMeshDescOffset_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_subMeshDesc_Public_get_NativeArray_1_SubMeshDescriptor_0;

	private static readonly nint NativeMethodInfoPtr_get_materialIndex_Public_get_NativeArray_1_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_materialID_Public_get_NativeArray_1_EntityId_0;

	private static readonly nint NativeMethodInfoPtr_get_packedMaterialData_Public_get_NativeArray_1_GPUDrivenPackedMaterialData_0;

	private static readonly nint NativeMethodInfoPtr_get_materialFilterFlags_Public_get_NativeArray_1_Int32_0;

	/// <summary>
	/// Runs once before the type is first used. The class pointer is stored first because every
	/// later lookup in this constructor reads it; the field and method handles stay zero until
	/// their own lines run.
	/// </summary>
	static UnityGPUDrivenRendererGroupData()
	{
		// Finds the class by assembly file, namespace and class name and keeps it in the per-type
		// pointer store, which the parameterless constructor also reads when it allocates.
		Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.InternalAPIEngineBridge.006.dll", "MA.InternalBridge.GPUDriven", "UnityGPUDrivenRendererGroupData");
		// Runs the runtime-side class initialization before any field or method is resolved, so
		// the class's static state is set up before any wrapped call can reach it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr);
		// The field is resolved by its name, unlike the methods below, which are resolved by
		// metadata token.
		UnityGPUDrivenRendererGroupData.NativeFieldInfoPtr_m_RendererGroupData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, "m_RendererGroupData");
		// Methods are looked up by token, so only the name of the static field records which
		// method each handle is meant to be; nothing here checks the name or signature of what a
		// token resolves to.
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenRendererGroupData_GPUDrivenRendererGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663447);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenRendererGroupData_UnityGPUDrivenRendererGroupData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663448);
		// From here on one getter handle is resolved per property, in the same order as the
		// properties are declared below, which makes a mismatch between a handle and its property
		// easier to spot.
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_rendererGroupID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663449);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_localBounds_Public_get_NativeArray_1_Bounds_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663450);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_lightmapScaleOffset_Public_get_NativeArray_1_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663451);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_gameObjectLayer_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663452);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_renderingLayerMask_Public_get_NativeArray_1_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663453);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663454);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_lightmapIndex_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663455);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_packedRendererData_Public_get_NativeArray_1_GPUDrivenPackedRendererData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663456);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_rendererPriority_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663457);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_meshIndex_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663458);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_subMeshStartIndex_Public_get_NativeArray_1_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663459);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_materialsOffset_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663460);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_materialsCount_Public_get_NativeArray_1_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663461);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_instancesOffset_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663462);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_instancesCount_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663463);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_editorData_Public_get_NativeArray_1_GPUDrivenRendererEditorData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663464);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_invalidRendererGroupID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663465);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_localToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663466);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_prevLocalToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663467);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_rendererGroupIndex_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663468);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_meshID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663469);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_subMeshCount_Public_get_NativeArray_1_Int16_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663470);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_subMeshDescOffset_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663471);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_subMeshDesc_Public_get_NativeArray_1_SubMeshDescriptor_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663472);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_materialIndex_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663473);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_materialID_Public_get_NativeArray_1_EntityId_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663474);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_packedMaterialData_Public_get_NativeArray_1_GPUDrivenPackedMaterialData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663475);
		UnityGPUDrivenRendererGroupData.NativeMethodInfoPtr_get_materialFilterFlags_Public_get_NativeArray_1_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr, 100663476);
	}

	/// <summary>
	/// Converts an engine GPUDrivenRendererGroupData into this wrapper by calling the runtime's
	/// static conversion method with the argument's unboxed data.
	/// </summary>
	[CallerCount(0)]
	public unsafe static implicit operator UnityGPUDrivenRendererGroupData(GPUDrivenRendererGroupData rendererGroupData)
	{
		// Receives the runtime exception object, if the invoked method throws; it starts as zero
		// so a call that completes leaves nothing to raise.
		IntPtr exc = default(IntPtr);
		// One-slot argument array on the stack, matching the conversion's single parameter;
		// value-type arguments are passed as pointers to their unboxed data, so the next line
		// stores the address inside the boxed argument rather than the box itself.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(rendererGroupData));
		// The instance pointer is IntPtr.Zero because the conversion is static; the result comes
		// back as a runtime object pointer.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_UnityGPUDrivenRendererGroupData_GPUDrivenRendererGroupData_0, IntPtr.Zero, (void**)intPtr, out exc);
		// Checked before the result is used, so a failed conversion throws here instead of
		// yielding a wrapper around a pointer from a call that did not complete.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Wraps the returned pointer through the IntPtr constructor below, rather than allocating
		// a new runtime object as the parameterless constructor does.
		return new UnityGPUDrivenRendererGroupData(intPtr2);
	}

	/// <summary>
	/// Reverse conversion: this wrapper's unboxed data becomes the single argument, and the
	/// runtime's other static conversion method produces the engine value.
	/// </summary>
	[CallerCount(0)]
	public unsafe static implicit operator GPUDrivenRendererGroupData(UnityGPUDrivenRendererGroupData rendererGroupData)
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(rendererGroupData));
		// Same invocation shape as the first operator; only the method handle differs, and that
		// handle alone decides the direction of the conversion.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_GPUDrivenRendererGroupData_UnityGPUDrivenRendererGroupData_0, IntPtr.Zero, (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result is wrapped through GPUDrivenRendererGroupData's pointer constructor, giving
		// the caller a managed handle to the runtime object the conversion returned.
		return new GPUDrivenRendererGroupData(intPtr2);
	}

	/// <summary>
	/// Every getter in this class follows this one's shape, varying only the handle and the element
	/// type. Each read makes a fresh runtime call and builds a new NativeArray wrapper, so code
	/// reading the same array many times can store the result once.
	/// </summary>
	public unsafe NativeArray<EntityId> rendererGroupID
	{
		[CallerCount(0)]
		get
		{
			// Its result is discarded; the object pointer is looked up again as part of the invoke
			// call below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Null argument array, since the getter takes no parameters.
			void** ptr = null;
			// For an instance method on a value type, the runtime expects the unboxed data pointer
			// as the instance, which is why il2cpp_object_unbox surrounds the object pointer here.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_rendererGroupID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			// Raised before the pointer is wrapped, so a getter whose runtime call throws never
			// returns an array wrapper.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Only the pointer the runtime returned is passed on; nothing in this getter checks
			// the array's length or contents.
			return new NativeArray<EntityId>(intPtr);
		}
	}

	/// <summary>
	/// Same path as rendererGroupID with the localBounds handle; the generic argument Bounds has to
	/// match the element type named in the handle field, since nothing compares them at run time.
	/// </summary>
	public unsafe NativeArray<Bounds> localBounds
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_localBounds_Public_get_NativeArray_1_Bounds_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<Bounds>(intPtr);
		}
	}

	/// <summary>
	/// Returns Vector4 elements; the element type here and the Vector4 suffix of the handle field
	/// have to be kept in step if either changes.
	/// </summary>
	public unsafe NativeArray<Vector4> lightmapScaleOffset
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lightmapScaleOffset_Public_get_NativeArray_1_Vector4_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<Vector4>(intPtr);
		}
	}

	/// <summary>
	/// gameObjectLayer, lightmapIndex, rendererPriority and the other int getters all return
	/// NativeArray&lt;int&gt;, so swapping two of their handles would still compile; only the
	/// handle decides which array comes back.
	/// </summary>
	public unsafe NativeArray<int> gameObjectLayer
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_gameObjectLayer_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// The only getter with uint elements, matching the UInt32 suffix of its handle.
	/// </summary>
	public unsafe NativeArray<uint> renderingLayerMask
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_renderingLayerMask_Public_get_NativeArray_1_UInt32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<uint>(intPtr);
		}
	}

	/// <summary>
	/// Shares the EntityId element type with rendererGroupID, invalidRendererGroupID, meshID and
	/// materialID; its distinct handle is what selects this array.
	/// </summary>
	public unsafe NativeArray<EntityId> lodGroupID
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lodGroupID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<EntityId>(intPtr);
		}
	}

	/// <summary>
	/// Like every getter here it does not cache, so each access to lightmapIndex crosses into the
	/// runtime again.
	/// </summary>
	public unsafe NativeArray<int> lightmapIndex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_lightmapIndex_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Elements are GPUDrivenPackedRendererData, an engine struct, so the generic argument is that
	/// engine type rather than a primitive.
	/// </summary>
	public unsafe NativeArray<GPUDrivenPackedRendererData> packedRendererData
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_packedRendererData_Public_get_NativeArray_1_GPUDrivenPackedRendererData_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<GPUDrivenPackedRendererData>(intPtr);
		}
	}

	public unsafe NativeArray<int> rendererPriority
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_rendererPriority_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	public unsafe NativeArray<int> meshIndex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_meshIndex_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// One of the short-element getters, along with materialsCount and subMeshCount; the element
	/// width follows the Int16 suffix of its handle.
	/// </summary>
	public unsafe NativeArray<short> subMeshStartIndex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_subMeshStartIndex_Public_get_NativeArray_1_Int16_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<short>(intPtr);
		}
	}

	public unsafe NativeArray<int> materialsOffset
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_materialsOffset_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Element type short, unlike materialsOffset just above, which returns int; the two getters
	/// use separate handles and neither reads the other.
	/// </summary>
	public unsafe NativeArray<short> materialsCount
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_materialsCount_Public_get_NativeArray_1_Int16_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<short>(intPtr);
		}
	}

	public unsafe NativeArray<int> instancesOffset
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_instancesOffset_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Returns int elements, the same type as instancesOffset above; only the handle tells the two
	/// apart.
	/// </summary>
	public unsafe NativeArray<int> instancesCount
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_instancesCount_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Elements are GPUDrivenRendererEditorData, an engine struct type, read through the editorData
	/// handle.
	/// </summary>
	public unsafe NativeArray<GPUDrivenRendererEditorData> editorData
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_editorData_Public_get_NativeArray_1_GPUDrivenRendererEditorData_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<GPUDrivenRendererEditorData>(intPtr);
		}
	}

	/// <summary>
	/// Same EntityId element type as rendererGroupID but a separate handle, so the two arrays are
	/// fetched by separate runtime calls.
	/// </summary>
	public unsafe NativeArray<EntityId> invalidRendererGroupID
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_invalidRendererGroupID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<EntityId>(intPtr);
		}
	}

	public unsafe NativeArray<Matrix4x4> localToWorldMatrix
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_localToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<Matrix4x4>(intPtr);
		}
	}

	/// <summary>
	/// Read through its own handle and independent of localToWorldMatrix; neither getter reads the
	/// other, and both return Matrix4x4 elements.
	/// </summary>
	public unsafe NativeArray<Matrix4x4> prevLocalToWorldMatrix
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_prevLocalToWorldMatrix_Public_get_NativeArray_1_Matrix4x4_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<Matrix4x4>(intPtr);
		}
	}

	public unsafe NativeArray<int> rendererGroupIndex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_rendererGroupIndex_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	public unsafe NativeArray<EntityId> meshID
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_meshID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<EntityId>(intPtr);
		}
	}

	/// <summary>
	/// Returns short elements, while subMeshDescOffset below returns int; each is a separate
	/// runtime call.
	/// </summary>
	public unsafe NativeArray<short> subMeshCount
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_subMeshCount_Public_get_NativeArray_1_Int16_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<short>(intPtr);
		}
	}

	public unsafe NativeArray<int> subMeshDescOffset
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_subMeshDescOffset_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// SubMeshDescriptor comes from UnityEngine.Rendering, the reason that namespace is imported.
	/// </summary>
	public unsafe NativeArray<SubMeshDescriptor> subMeshDesc
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_subMeshDesc_Public_get_NativeArray_1_SubMeshDescriptor_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<SubMeshDescriptor>(intPtr);
		}
	}

	public unsafe NativeArray<int> materialIndex
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_materialIndex_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Same EntityId element type as meshID and the group ID getters, selected by the materialID
	/// handle.
	/// </summary>
	public unsafe NativeArray<EntityId> materialID
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_materialID_Public_get_NativeArray_1_EntityId_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<EntityId>(intPtr);
		}
	}

	/// <summary>
	/// Elements are GPUDrivenPackedMaterialData, an engine struct, read through the
	/// packedMaterialData handle.
	/// </summary>
	public unsafe NativeArray<GPUDrivenPackedMaterialData> packedMaterialData
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_packedMaterialData_Public_get_NativeArray_1_GPUDrivenPackedMaterialData_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<GPUDrivenPackedMaterialData>(intPtr);
		}
	}

	/// <summary>
	/// The last getter; like the others it makes one runtime call per access and raises any runtime
	/// exception before returning.
	/// </summary>
	public unsafe NativeArray<int> materialFilterFlags
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_materialFilterFlags_Public_get_NativeArray_1_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return new NativeArray<int>(intPtr);
		}
	}

	/// <summary>
	/// Wraps an existing runtime object pointer; the first implicit operator uses it to wrap the
	/// object the conversion returned.
	/// </summary>
	public UnityGPUDrivenRendererGroupData(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new runtime object of this class from the class pointer set in the static
	/// constructor and wraps it, so that constructor runs before the allocation.
	/// </summary>
	public UnityGPUDrivenRendererGroupData()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityGPUDrivenRendererGroupData>.NativeClassPtr))
	{
	}

	/// <summary>
	/// Reads the wrapped engine value straight from the object's memory instead of calling a
	/// runtime method; the property has no setter.
	/// </summary>
	public unsafe GPUDrivenRendererGroupData m_RendererGroupData
	{
		get
		{
			// Field address is the object pointer plus the offset the runtime reports for the
			// field; for example, an offset of 16 points 16 bytes past the start of the object.
			IntPtr value = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_RendererGroupData));
			// Boxes the value found at that address as a GPUDrivenRendererGroupData object, a new
			// runtime object separate from this one, and wraps that box.
			return new GPUDrivenRendererGroupData(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<GPUDrivenRendererGroupData>.NativeClassPtr, value));
		}
	}
}
