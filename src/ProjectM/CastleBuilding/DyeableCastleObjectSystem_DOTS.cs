/*
 * Wraps a castle-object dye system that lives inside the IL2CPP runtime, so managed code can use
 * it; the wrapper keeps no copies of the system's data. Each of the four types finds its native
 * class, field handles and method handles once, in its static constructor. Accessors then add a
 * field's runtime offset to the wrapped object's address to read or write that field. Methods call
 * il2cpp_runtime_invoke and rethrow any native exception as an Il2CppException. The system's state
 * is three dictionaries linking entities, MaterialKey instances and BatchMaterialID values, plus a
 * material pool, two shader-name strings, cached ECS type handles and one entity query. OnCreate,
 * OnUpdate, OnDestroy and OnCreateForCompiler all forward to native code, so the ECS world that
 * owns the system decides when they run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ProjectM;
using ProjectM.Sequencer;
using Unity.Entities;
using Unity.Rendering;
using UnityEngine;
using UnityEngine.Rendering;

namespace ProjectM.CastleBuilding;

/// <summary>
/// An ECS SystemBase whose instance members all operate on a native object; the managed instance is
/// only a handle holding that object's pointer.
/// </summary>
public class DyeableCastleObjectSystem_DOTS : SystemBase
{
	/// <summary>
	/// Mirrors the native handle block byte for byte with an explicit layout, so a value copied
	/// from the system's __TypeHandle field lines up with the native fields.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct TypeHandle
	{
		/// <summary>
		/// Field and method handles for this struct, resolved by name or token in the static
		/// constructor below.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___Unity_Entities_Entity_TypeHandle;

		private static readonly nint NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle;

		private static readonly nint NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeMeshDataBuffer_RO_BufferTypeHandle;

		private static readonly nint NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeInstructionsBuffer_RO_BufferTypeHandle;

		private static readonly nint NativeFieldInfoPtr___ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle;

		private static readonly nint NativeMethodInfoPtr___AssignHandles_Public_Void_byref_SystemState_0;

		/// <summary>
		/// Starts at byte 0 and is typed as the real EntityTypeHandle, so it can be read and
		/// written as a whole.
		/// </summary>
		[FieldOffset(0)]
		public EntityTypeHandle __Unity_Entities_Entity_TypeHandle;

		/// <summary>
		/// Only the first 8 bytes of this slot are visible as an IntPtr. The next field starts at
		/// 48, so the slot spans 40 bytes and the rest cannot be reached through this field.
		/// </summary>
		[FieldOffset(8)]
		public IntPtr __ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle;

		/// <summary>
		/// Starts at 48 and the next field at 80, so this slot is 32 bytes wide, of which only the
		/// first pointer-sized word is exposed.
		/// </summary>
		[FieldOffset(48)]
		public IntPtr __ProjectM_CastleBuilding_DyeMeshDataBuffer_RO_BufferTypeHandle;

		/// <summary>
		/// Likewise spans 32 bytes, from 80 up to 112, exposed only as its leading IntPtr.
		/// </summary>
		[FieldOffset(80)]
		public IntPtr __ProjectM_CastleBuilding_DyeInstructionsBuffer_RO_BufferTypeHandle;

		/// <summary>
		/// The last slot, at 112; the shown layout gives no bound on its size.
		/// </summary>
		[FieldOffset(112)]
		public IntPtr __ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle;

		/// <summary>
		/// Resolving the nested type depends on the outer class pointer, so the outer class must be
		/// registered before this constructor can produce a valid handle.
		/// </summary>
		static TypeHandle()
		{
			// Nested types are found by name inside their declaring class rather than by assembly
			// and namespace.
			Il2CppClassPointerStore<TypeHandle>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "TypeHandle");
			// Runs the native static initializer before any field or method lookup uses the class
			// pointer.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr);
			NativeFieldInfoPtr___Unity_Entities_Entity_TypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, "__Unity_Entities_Entity_TypeHandle");
			NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, "__ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle");
			NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeMeshDataBuffer_RO_BufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, "__ProjectM_CastleBuilding_DyeMeshDataBuffer_RO_BufferTypeHandle");
			NativeFieldInfoPtr___ProjectM_CastleBuilding_DyeInstructionsBuffer_RO_BufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, "__ProjectM_CastleBuilding_DyeInstructionsBuffer_RO_BufferTypeHandle");
			NativeFieldInfoPtr___ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, "__ProjectM_CastleBuilding_ActiveDyeInstructionRangeBuffer_RO_BufferTypeHandle");
			// Methods are located by metadata token instead of by name, so a change to the native
			// class's method table would leave this handle pointing at another method.
			NativeMethodInfoPtr___AssignHandles_Public_Void_byref_SystemState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TypeHandle>.NativeClassPtr, 100663313);
		}
	}

	/// <summary>
	/// The native job is a value type. This wrapper holds it as a boxed object, and every field
	/// offset is applied to that boxed object's address.
	/// </summary>
	public sealed class UpdateCastleDyesAndPatterns_DOTS_Job : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Reference-typed field of the job. The getter turns a zero pointer into null; otherwise
		/// it goes through the object pool, so repeated reads of the same native object can return
		/// a shared wrapper.
		/// </summary>
		public unsafe DyeableCastleObjectSystem_DOTS __this
		{
			get
			{
				// The field's runtime offset is added to the object's base address, giving the
				// address of the slot that holds the reference.
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___this));
				// Dereferencing the slot yields the native object pointer itself, not a copy of
				// the object.
				nint objectPtr = *(nint*)fieldPtr;
				DyeableCastleObjectSystem_DOTS result;
				// A zero pointer means the field is unset; null is returned instead of a wrapper
				// around address zero.
				if (objectPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<DyeableCastleObjectSystem_DOTS>(objectPtr);
				}
				return result;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The write barrier stores the new reference in a way the native garbage collector
				// can track; a plain pointer store would bypass it.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___this)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Getter only. Each call boxes the field's bytes into a new native object and wraps that
		/// object, so the result is not a live view of the job's field.
		/// </summary>
		public unsafe ManagedDataRegistry managedDataRegistry
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_managedDataRegistry));
				// The class pointer passed to il2cpp_value_box fixes the boxed object's type as
				// ManagedDataRegistry.
				return new ManagedDataRegistry(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<ManagedDataRegistry>.NativeClassPtr, fieldPtr));
			}
		}

		/// <summary>
		/// Value-typed field. The getter returns a struct read straight from memory, so changing
		/// the returned value leaves the job unchanged until it is written back through the setter.
		/// </summary>
		public unsafe PrefabLookupMap prefabLookup
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prefabLookup));
				// Reinterprets the bytes at the field address as the struct and copies them out.
				return *(PrefabLookupMap*)fieldPtr;
			}
			set
			{
				*(PrefabLookupMap*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prefabLookup)) = value;
			}
		}

		/// <summary>
		/// Same value-field pattern as prefabLookup: a struct copy is read out, and a whole struct
		/// is written back without a write barrier.
		/// </summary>
		public unsafe EntityTypeHandle __entityTypeHandle
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___entityTypeHandle));
				return *(EntityTypeHandle*)fieldPtr;
			}
			set
			{
				*(EntityTypeHandle*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___entityTypeHandle)) = value;
			}
		}

		/// <summary>
		/// Handles for every field of the job, including several that have no accessor here; each
		/// is resolved by name when the class is first used.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___this;

		private static readonly nint NativeFieldInfoPtr_managedDataRegistry;

		private static readonly nint NativeFieldInfoPtr_prefabLookup;

		private static readonly nint NativeFieldInfoPtr_entitiesToUpdateMatFor;

		private static readonly nint NativeFieldInfoPtr___entityTypeHandle;

		private static readonly nint NativeFieldInfoPtr___dyedCastleObjectTypeHandle;

		private static readonly nint NativeFieldInfoPtr___setupFlagBufferTypeHandle;

		private static readonly nint NativeFieldInfoPtr___colorSetupFlagBufferTypeHandle;

		private static readonly nint NativeFieldInfoPtr___colorSetupFlagOffsetBufferTypeHandle;

		/// <summary>
		/// Method handles for the job's lambda body and its two Execute entry points, resolved by
		/// token in the static constructor.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_OriginalLambdaBody_Private_Void_Entity_byref_DyeableCastleObject_DynamicBuffer_1_DyeMeshDataBuffer_DynamicBuffer_1_DyeInstructionsBuffer_DynamicBuffer_1_ActiveDyeInstructionRangeBuffer_0;

		private static readonly nint NativeMethodInfoPtr_Execute_Public_Void_byref_ArchetypeChunk_Int32_Boolean_byref_v128_0;

		private static readonly nint NativeMethodInfoPtr_Unity_Entities_IJobChunk_Execute_Private_Virtual_Final_New_Void_byref_ArchetypeChunk_Int32_Boolean_byref_v128_0;

		/// <summary>
		/// Registers the job's class pointer before any accessor computes a field offset, because
		/// il2cpp_field_get_offset needs these field handles.
		/// </summary>
		static UpdateCastleDyesAndPatterns_DOTS_Job()
		{
			// The job is looked up as a nested type of the system class, by the name shown.
			Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "UpdateCastleDyesAndPatterns_DOTS_Job");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr);
			NativeFieldInfoPtr___this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__this");
			NativeFieldInfoPtr_managedDataRegistry = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "managedDataRegistry");
			NativeFieldInfoPtr_prefabLookup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "prefabLookup");
			NativeFieldInfoPtr_entitiesToUpdateMatFor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "entitiesToUpdateMatFor");
			NativeFieldInfoPtr___entityTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__entityTypeHandle");
			NativeFieldInfoPtr___dyedCastleObjectTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__dyedCastleObjectTypeHandle");
			NativeFieldInfoPtr___setupFlagBufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__setupFlagBufferTypeHandle");
			NativeFieldInfoPtr___colorSetupFlagBufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__colorSetupFlagBufferTypeHandle");
			NativeFieldInfoPtr___colorSetupFlagOffsetBufferTypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, "__colorSetupFlagOffsetBufferTypeHandle");
			// These three handles are filled here, but no member shown in this class invokes them.
			NativeMethodInfoPtr_OriginalLambdaBody_Private_Void_Entity_byref_DyeableCastleObject_DynamicBuffer_1_DyeMeshDataBuffer_DynamicBuffer_1_DyeInstructionsBuffer_DynamicBuffer_1_ActiveDyeInstructionRangeBuffer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, 100663310);
			NativeMethodInfoPtr_Execute_Public_Void_byref_ArchetypeChunk_Int32_Boolean_byref_v128_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, 100663311);
			NativeMethodInfoPtr_Unity_Entities_IJobChunk_Execute_Private_Virtual_Final_New_Void_byref_ArchetypeChunk_Int32_Boolean_byref_v128_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr, 100663312);
		}

		/// <summary>
		/// Wraps an existing native object at the given address without allocating anything.
		/// </summary>
		public UpdateCastleDyesAndPatterns_DOTS_Job(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a fresh native object of the job's class and wraps it; no native constructor
		/// is invoked afterwards.
		/// </summary>
		public UpdateCastleDyesAndPatterns_DOTS_Job()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_DOTS_Job>.NativeClassPtr))
		{
		}
	}

	/// <summary>
	/// Key type for the unique-material dictionary. Its native Equals and GetHashCode decide when
	/// two entries count as the same material combination.
	/// </summary>
	public class MaterialKey : Il2CppSystem.Object
	{
		/// <summary>
		/// The base material of the combination. Like Pattern1 to Pattern3, it returns null for an
		/// unset slot and writes through the collector's barrier.
		/// </summary>
		public unsafe Material OriginalMaterial
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OriginalMaterial));
				nint objectPtr = *(nint*)fieldPtr;
				Material result;
				if (objectPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Material>(objectPtr);
				}
				return result;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OriginalMaterial)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Material Pattern1
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern1));
				nint objectPtr = *(nint*)fieldPtr;
				Material result;
				if (objectPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Material>(objectPtr);
				}
				return result;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern1)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Material Pattern2
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern2));
				nint objectPtr = *(nint*)fieldPtr;
				Material result;
				if (objectPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Material>(objectPtr);
				}
				return result;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern2)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Material Pattern3
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern3));
				nint objectPtr = *(nint*)fieldPtr;
				Material result;
				if (objectPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = Il2CppObjectPool.Get<Material>(objectPtr);
				}
				return result;
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Pattern3)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Plain bool field read and written in place at its runtime offset, with no boxing and no
		/// barrier.
		/// </summary>
		public unsafe bool IsUdim
		{
			get
			{
				nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsUdim));
				// Reads a single byte at the field address as a bool.
				return *(bool*)fieldPtr;
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsUdim)) = value;
			}
		}

		private static readonly nint NativeFieldInfoPtr_OriginalMaterial;

		private static readonly nint NativeFieldInfoPtr_Pattern1;

		private static readonly nint NativeFieldInfoPtr_Pattern2;

		private static readonly nint NativeFieldInfoPtr_Pattern3;

		private static readonly nint NativeFieldInfoPtr_IsUdim;

		/// <summary>
		/// Two Equals handles exist: one for the typed overload and one for the object override,
		/// each resolved by its own token.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_MaterialKey_0;

		private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

		private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Calls the native typed Equals through its fixed method handle, with no virtual lookup,
		/// so the native method for this exact class always runs.
		/// </summary>
		[CallerCount(0)]
		public virtual unsafe bool Equals(MaterialKey other)
		{
			// The result is discarded; the same conversion happens again as the invoke target
			// below.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// One-slot native argument array holding the other key's object pointer.
			nint* args = stackalloc nint[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(other);
			// Returns a boxed result object, or sets exc if the native call threw.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_MaterialKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			// A native exception is turned into a managed Il2CppException before the result is
			// read, so an unset result is never unboxed.
			if (exc != IntPtr.Zero)
			{
				throw new Il2CppException(exc);
			}
			// Unboxes the returned object and reads its payload as a bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}

		/// <summary>
		/// Unlike the typed overload, this resolves the method through the object's vtable first,
		/// so a native subclass override would be the one called.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2151858L, XrefRangeEnd = 2151865L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe bool Equals(Il2CppSystem.Object obj)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			nint* args = stackalloc nint[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(obj);
			// il2cpp_object_get_virtual_method maps the declared method handle to this object's
			// actual implementation before invoking it.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exc);
			if (exc != IntPtr.Zero)
			{
				throw new Il2CppException(exc);
			}
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}

		/// <summary>
		/// Native hash code of the key. Together with Equals it decides which dictionary bucket and
		/// entry a key lands in.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2151865L, XrefRangeEnd = 2151901L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe int GetHashCode()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Passes null for the argument array, since GetHashCode takes no parameters.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			if (exc != IntPtr.Zero)
			{
				throw new Il2CppException(exc);
			}
			// The boxed result is unboxed and read as a 32-bit int.
			return *(int*)IL2CPP.il2cpp_object_unbox(result);
		}

		/// <summary>
		/// Allocates a native MaterialKey, then runs its native parameterless constructor on it. If
		/// that constructor throws, the exception surfaces here after allocation has already
		/// happened.
		/// </summary>
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 40, RefRangeEnd = 46, XrefRangeStart = 40, XrefRangeEnd = 46, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe MaterialKey()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr))
		{
			// exc is filled by the runtime only when the constructor throws.
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			if (exc != IntPtr.Zero)
			{
				throw new Il2CppException(exc);
			}
		}

		/// <summary>
		/// Registers MaterialKey as a nested type of the system class, then resolves its five field
		/// handles by name and four method handles by token.
		/// </summary>
		static MaterialKey()
		{
			Il2CppClassPointerStore<MaterialKey>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "MaterialKey");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr);
			NativeFieldInfoPtr_OriginalMaterial = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, "OriginalMaterial");
			NativeFieldInfoPtr_Pattern1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, "Pattern1");
			NativeFieldInfoPtr_Pattern2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, "Pattern2");
			NativeFieldInfoPtr_Pattern3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, "Pattern3");
			NativeFieldInfoPtr_IsUdim = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, "IsUdim");
			NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_MaterialKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, 100663306);
			NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, 100663307);
			NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, 100663308);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr, 100663309);
		}

		/// <summary>
		/// Wraps an existing native MaterialKey at the given address without running any native
		/// constructor.
		/// </summary>
		public MaterialKey(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Field handles for the system's instance and static fields, resolved once in the static
	/// constructor.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__GameDataSystem;

	private static readonly nint NativeFieldInfoPtr__EntitiesGraphicsSystem;

	/// <summary>
	/// Field handles for the three dictionaries. Together they let a mesh entity's BatchMaterialID
	/// be found directly or through its MaterialKey.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__EntityToMaterialMap;

	private static readonly nint NativeFieldInfoPtr__MeshEntityToMaterialKey;

	private static readonly nint NativeFieldInfoPtr__UniqueMaterials;

	private static readonly nint NativeFieldInfoPtr__MaterialPool;

	/// <summary>
	/// Static fields. Their accessors use the static-field API, with no object address involved.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_MASTER_LIT_SHADER_NAME_REF;

	private static readonly nint NativeFieldInfoPtr_DYEABLE_MASTER_LIT_SHADER_NAME_REF;

	/// <summary>
	/// Handle for the embedded TypeHandle block and for the cached entity query field.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr___TypeHandle;

	private static readonly nint NativeFieldInfoPtr___query_839636305_0;

	/// <summary>
	/// Method handles for the lifecycle overrides, the job execute helper, query assignment and the
	/// native constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_OnCreate_Protected_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0;

	/// <summary>
	/// Filled by the static constructor, though no method shown here invokes it.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_UpdateCastleDyesAndPatterns_DOTS_Execute_Private_Void_byref_ManagedDataRegistry_byref_PrefabLookupMap_byref_NativeList_1_Entity_0;

	private static readonly nint NativeMethodInfoPtr___AssignQueries_Private_Void_byref_SystemState_0;

	private static readonly nint NativeMethodInfoPtr_OnCreateForCompiler_Protected_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Reference to a GameDataSystem held by this system. It reads as null when the native slot is
	/// zero, and setting it goes through the collector's write barrier.
	/// </summary>
	public unsafe GameDataSystem _GameDataSystem
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GameDataSystem));
			nint objectPtr = *(nint*)fieldPtr;
			GameDataSystem result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<GameDataSystem>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__GameDataSystem)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe EntitiesGraphicsSystem _EntitiesGraphicsSystem
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EntitiesGraphicsSystem));
			nint objectPtr = *(nint*)fieldPtr;
			EntitiesGraphicsSystem result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<EntitiesGraphicsSystem>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EntitiesGraphicsSystem)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Dictionary keyed by entity with a BatchMaterialID value. The getter hands back a wrapper
	/// around the native dictionary itself, so changes made through it affect the system's own
	/// state.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<Entity, BatchMaterialID> _EntityToMaterialMap
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EntityToMaterialMap));
			nint objectPtr = *(nint*)fieldPtr;
			Il2CppSystem.Collections.Generic.Dictionary<Entity, BatchMaterialID> result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<Entity, BatchMaterialID>>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EntityToMaterialMap)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Maps a mesh entity to its MaterialKey. Combined with _UniqueMaterials this gives entity to
	/// key to BatchMaterialID.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<Entity, MaterialKey> _MeshEntityToMaterialKey
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MeshEntityToMaterialKey));
			nint objectPtr = *(nint*)fieldPtr;
			Il2CppSystem.Collections.Generic.Dictionary<Entity, MaterialKey> result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<Entity, MaterialKey>>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MeshEntityToMaterialKey)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Keyed by MaterialKey, so lookups depend on that class's native Equals and GetHashCode. Two
	/// keys that compare equal share one BatchMaterialID.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<MaterialKey, BatchMaterialID> _UniqueMaterials
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UniqueMaterials));
			nint objectPtr = *(nint*)fieldPtr;
			Il2CppSystem.Collections.Generic.Dictionary<MaterialKey, BatchMaterialID> result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.Dictionary<MaterialKey, BatchMaterialID>>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UniqueMaterials)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Pool object stored by reference; it reads as null when the slot is zero.
	/// </summary>
	public unsafe MaterialPool _MaterialPool
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MaterialPool));
			nint objectPtr = *(nint*)fieldPtr;
			MaterialPool result;
			if (objectPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<MaterialPool>(objectPtr);
			}
			return result;
		}
		set
		{
			nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__MaterialPool)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Static string. Each read converts the native string into a new managed string, so successive
	/// reads do not share an instance.
	/// </summary>
	public static unsafe string MASTER_LIT_SHADER_NAME_REF
	{
		get
		{
			nint stringPtr;
			// il2cpp_field_static_get_value copies the static field's pointer-sized value into
			// stringPtr.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MASTER_LIT_SHADER_NAME_REF, &stringPtr);
			// Converts the native string pointer into a managed string.
			return IL2CPP.Il2CppStringToManaged(stringPtr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// The managed value is converted into a new native string before being stored in the
			// static field.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_MASTER_LIT_SHADER_NAME_REF, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public static unsafe string DYEABLE_MASTER_LIT_SHADER_NAME_REF
	{
		get
		{
			nint stringPtr;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_DYEABLE_MASTER_LIT_SHADER_NAME_REF, &stringPtr);
			return IL2CPP.Il2CppStringToManaged(stringPtr);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_DYEABLE_MASTER_LIT_SHADER_NAME_REF, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Reads and writes the whole handle block as one struct copy at the field's offset, so
	/// updating a single handle means reading the block, changing it and assigning it back.
	/// </summary>
	public unsafe TypeHandle __TypeHandle
	{
		get
		{
			// Dereferencing copies every byte covered by the TypeHandle layout out of the native
			// object.
			return *(TypeHandle*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___TypeHandle));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			*(TypeHandle*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___TypeHandle)) = value;
		}
	}

	/// <summary>
	/// The entity query is a value stored inline in the system. A read returns a copy, and
	/// assigning replaces the stored query.
	/// </summary>
	public unsafe EntityQuery __query_839636305_0
	{
		get
		{
			return *(EntityQuery*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___query_839636305_0));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			*(EntityQuery*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___query_839636305_0)) = value;
		}
	}

	/// <summary>
	/// Forwards to the native OnCreate, resolved through the vtable so the most derived native
	/// override runs.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152017L, XrefRangeEnd = 2152047L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void OnCreate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The null argument array matches the method's empty parameter list.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnCreate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		if (exc != IntPtr.Zero)
		{
			throw new Il2CppException(exc);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152047L, XrefRangeEnd = 2152049L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void OnDestroy()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		if (exc != IntPtr.Zero)
		{
			throw new Il2CppException(exc);
		}
	}

	/// <summary>
	/// Forwards to the native OnUpdate. All of the per-frame dye and pattern work sits behind this
	/// call, and any native exception from it is rethrown here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152049L, XrefRangeEnd = 2152188L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void OnUpdate()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		if (exc != IntPtr.Zero)
		{
			throw new Il2CppException(exc);
		}
	}

	/// <summary>
	/// Forwards to the native OnCreateForCompiler through the vtable, the same way as the other
	/// lifecycle methods.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152223L, XrefRangeEnd = 2152251L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void OnCreateForCompiler()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnCreateForCompiler_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		if (exc != IntPtr.Zero)
		{
			throw new Il2CppException(exc);
		}
	}

	/// <summary>
	/// Allocates a native system object and runs its native parameterless constructor, so the
	/// fields behind these accessors hold whatever that constructor sets.
	/// </summary>
	[CallerCount(6)]
	[CachedScanResults(RefRangeStart = 40, RefRangeEnd = 46, XrefRangeStart = 40, XrefRangeEnd = 46, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DyeableCastleObjectSystem_DOTS()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		if (exc != IntPtr.Zero)
		{
			throw new Il2CppException(exc);
		}
	}

	/// <summary>
	/// Resolves the top-level class by assembly, namespace and class name. The nested types rely on
	/// the class pointer stored here.
	/// </summary>
	static DyeableCastleObjectSystem_DOTS()
	{
		// The class pointer must be stored before any field, method or nested-type lookup, since
		// all of them take it as input.
		Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "ProjectM.CastleBuilding", "DyeableCastleObjectSystem_DOTS");
		// Runs the native static initializer, so the static shader-name fields are set before
		// their accessors read them.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr);
		// Field handles are found by exact name, so renaming a native field leaves its handle
		// unresolved.
		NativeFieldInfoPtr__GameDataSystem = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_GameDataSystem");
		NativeFieldInfoPtr__EntitiesGraphicsSystem = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_EntitiesGraphicsSystem");
		NativeFieldInfoPtr__EntityToMaterialMap = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_EntityToMaterialMap");
		NativeFieldInfoPtr__MeshEntityToMaterialKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_MeshEntityToMaterialKey");
		NativeFieldInfoPtr__UniqueMaterials = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_UniqueMaterials");
		NativeFieldInfoPtr__MaterialPool = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "_MaterialPool");
		NativeFieldInfoPtr_MASTER_LIT_SHADER_NAME_REF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "MASTER_LIT_SHADER_NAME_REF");
		NativeFieldInfoPtr_DYEABLE_MASTER_LIT_SHADER_NAME_REF = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "DYEABLE_MASTER_LIT_SHADER_NAME_REF");
		NativeFieldInfoPtr___TypeHandle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "__TypeHandle");
		NativeFieldInfoPtr___query_839636305_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, "__query_839636305_0");
		// Method handles come from consecutive metadata tokens in declaration order, which ties
		// each handle to its method's position in the native class.
		NativeMethodInfoPtr_OnCreate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_OnDestroy_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_OnUpdate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_UpdateCastleDyesAndPatterns_DOTS_Execute_Private_Void_byref_ManagedDataRegistry_byref_PrefabLookupMap_byref_NativeList_1_Entity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663302);
		NativeMethodInfoPtr___AssignQueries_Private_Void_byref_SystemState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_OnCreateForCompiler_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663304);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DyeableCastleObjectSystem_DOTS>.NativeClassPtr, 100663305);
	}

	/// <summary>
	/// Wraps an existing native system object at the given address. Nothing is allocated and no
	/// native constructor runs.
	/// </summary>
	public DyeableCastleObjectSystem_DOTS(IntPtr pointer)
		: base(pointer)
	{
	}
}
