/*
 * Exposes a native castle dye and pattern rendering system, with its nested key, job and handle
 * types, to managed code. Each type's static constructor resolves its native class once, then
 * caches handles for the fields and methods it needs. Properties go through those handles. Object
 * fields are read by offsetting from the native object pointer and wrapped through the object
 * pool. They are written through the garbage collector's write barrier, and value fields are
 * copied in and out at the same address. Methods run through the runtime invoke call, either
 * directly or through the target's virtual slot, and any native exception is rethrown as a managed
 * one.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Unity.Entities;
using ProjectM.Hybrid;
using ProjectM.Sequencer;

namespace ProjectM.CastleBuilding
{
	/// <summary>
	/// Wraps a native entity system whose renderer maps, material dictionaries and pool are stored
	/// on the native object. Every property access reads or writes that native field again, so
	/// nothing is cached on this managed side.
	/// </summary>
	public class DyeableCastleObjectSystem_Hybrid : SystemBase
	{
		/// <summary>
		/// Explicit layout puts the single int at offset 0, so the struct has the same four-byte
		/// shape as the native value it mirrors and can serve as a dictionary key type on the
		/// native side.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct RendererInstanceId
		{
			private static readonly IntPtr ValueField;
			private static readonly IntPtr ConstructorMethod;
			private static readonly IntPtr EqualsRendererInstanceIdMethod;
			private static readonly IntPtr EqualsObjectMethod;
			private static readonly IntPtr GetHashCodeMethod;

			[FieldOffset(0)]
			public int Value;

			/// <summary>
			/// Nested classes are found by name under the outer class pointer, so this depends on
			/// the outer class pointer already being stored. The class is initialised before any
			/// field or method lookup.
			/// </summary>
			static RendererInstanceId()
			{
				Il2CppClassPointerStore<RendererInstanceId>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr, "RendererInstanceId");
				IntPtr classPointer = Il2CppClassPointerStore<RendererInstanceId>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPointer);
				ValueField = IL2CPP.GetIl2CppField(classPointer, "Value");
				// Methods are resolved by metadata token rather than by name, which separates the
				// overloads such as the two Equals methods. Each token must match the native
				// metadata.
				ConstructorMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663322);
				EqualsRendererInstanceIdMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663323);
				EqualsObjectMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663324);
				GetHashCodeMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663325);
			}
		}

		/// <summary>
		/// Key built from an original material, three pattern materials and a flag. It is used to
		/// look up shared materials in the system's unique-material dictionary, so its equality and
		/// hashing are delegated to the native methods.
		/// </summary>
		public class MaterialKey : Il2CppSystem.Object
		{
			private static readonly IntPtr OriginalMaterialField;
			private static readonly IntPtr Pattern1Field;
			private static readonly IntPtr Pattern2Field;
			private static readonly IntPtr Pattern3Field;
			private static readonly IntPtr IsUdimField;
			private static readonly IntPtr EqualsMaterialKeyMethod;
			private static readonly IntPtr EqualsObjectMethod;
			private static readonly IntPtr GetHashCodeMethod;
			private static readonly IntPtr ConstructorMethod;

			static MaterialKey()
			{
				Il2CppClassPointerStore<MaterialKey>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr, "MaterialKey");
				IntPtr classPointer = Il2CppClassPointerStore<MaterialKey>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPointer);
				OriginalMaterialField = IL2CPP.GetIl2CppField(classPointer, "OriginalMaterial");
				Pattern1Field = IL2CPP.GetIl2CppField(classPointer, "Pattern1");
				Pattern2Field = IL2CPP.GetIl2CppField(classPointer, "Pattern2");
				Pattern3Field = IL2CPP.GetIl2CppField(classPointer, "Pattern3");
				IsUdimField = IL2CPP.GetIl2CppField(classPointer, "IsUdim");
				EqualsMaterialKeyMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663326);
				EqualsObjectMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663327);
				GetHashCodeMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663328);
				ConstructorMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663329);
			}

			/// <summary>
			/// Wraps an existing native object without running the native constructor. The object
			/// pool uses this form when it hands out wrappers for field reads.
			/// </summary>
			public MaterialKey(IntPtr pointer) : base(pointer)
			{
			}

			[CallerCount(6)]
			[CachedScanResults(RefRangeStart = 40, RefRangeEnd = 46, XrefRangeStart = 40, XrefRangeEnd = 46, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe MaterialKey() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MaterialKey>.NativeClassPtr))
			{
				// Allocation alone leaves the native fields zeroed, so the native constructor is
				// invoked explicitly after the object exists.
				Invoke(this, ConstructorMethod, null);
			}

			public Material OriginalMaterial
			{
				// Returns null when the native field holds a zero pointer, and otherwise returns a
				// pooled wrapper around the referenced material.
				get { return ReadObjectField<Material>(this, OriginalMaterialField); }
				set { WriteObjectField(this, OriginalMaterialField, value); }
			}

			public Material Pattern1
			{
				get { return ReadObjectField<Material>(this, Pattern1Field); }
				set { WriteObjectField(this, Pattern1Field, value); }
			}

			public Material Pattern2
			{
				get { return ReadObjectField<Material>(this, Pattern2Field); }
				set { WriteObjectField(this, Pattern2Field, value); }
			}

			public Material Pattern3
			{
				get { return ReadObjectField<Material>(this, Pattern3Field); }
				set { WriteObjectField(this, Pattern3Field, value); }
			}

			public unsafe bool IsUdim
			{
				// The flag is read and written as a one-byte bool directly at the field's address
				// inside the native object.
				get { return *(bool*)FieldAddress(this, IsUdimField); }
				set { *(bool*)FieldAddress(this, IsUdimField) = value; }
			}

			[CallerCount(0)]
			public virtual unsafe bool Equals(MaterialKey other)
			{
				// A one-slot argument array on the stack holds the native pointer of the other
				// key, which is the form the runtime invoke call expects.
				IntPtr* arguments = stackalloc IntPtr[1];
				arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(other);
				IntPtr result = Invoke(this, EqualsMaterialKeyMethod, (void**)arguments);
				// The invoke call returns the bool boxed, so the native box is unboxed and its
				// payload is read as a bool.
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152253, XrefRangeEnd = 2152260, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public override unsafe bool Equals(Il2CppSystem.Object obj)
			{
				IntPtr* arguments = stackalloc IntPtr[1];
				arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(obj);
				// Dispatch goes through the target's virtual slot, so the native override of
				// object equality is the one that runs.
				IntPtr result = InvokeVirtual(this, EqualsObjectMethod, (void**)arguments);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152260, XrefRangeEnd = 2152296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public override unsafe int GetHashCode()
			{
				IntPtr result = InvokeVirtual(this, GetHashCodeMethod, null);
				// The hash also comes back boxed and is unboxed to an int. It must agree with the
				// native equality for dictionary lookups to find equal keys.
				return *(int*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		/// <summary>
		/// Boxed native job value that carries a back-reference to the owning system, a map from
		/// entities to scene objects and an entity type handle.
		/// </summary>
		public sealed class UpdateCastleDyesAndPatterns_Hybrid_Job : Il2CppSystem.ValueType
		{
			private static readonly IntPtr ThisField;
			private static readonly IntPtr EntityToGameObjectMapField;
			private static readonly IntPtr RenderersToUpdateMatForField;
			private static readonly IntPtr EntityTypeHandleField;
			private static readonly IntPtr DyedCastleObjectTypeHandleField;
			private static readonly IntPtr OriginalLambdaBodyMethod;
			private static readonly IntPtr ExecuteMethod;
			private static readonly IntPtr JobChunkExecuteMethod;

			static UpdateCastleDyesAndPatterns_Hybrid_Job()
			{
				Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_Hybrid_Job>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr, "UpdateCastleDyesAndPatterns_Hybrid_Job");
				IntPtr classPointer = Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_Hybrid_Job>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPointer);
				ThisField = IL2CPP.GetIl2CppField(classPointer, "__this");
				EntityToGameObjectMapField = IL2CPP.GetIl2CppField(classPointer, "entityToGameObjectMap");
				RenderersToUpdateMatForField = IL2CPP.GetIl2CppField(classPointer, "renderersToUpdateMatFor");
				EntityTypeHandleField = IL2CPP.GetIl2CppField(classPointer, "__entityTypeHandle");
				DyedCastleObjectTypeHandleField = IL2CPP.GetIl2CppField(classPointer, "__dyedCastleObjectTypeHandle");
				OriginalLambdaBodyMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663330);
				ExecuteMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663331);
				JobChunkExecuteMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663332);
			}

			public UpdateCastleDyesAndPatterns_Hybrid_Job(IntPtr pointer) : base(pointer)
			{
			}

			/// <summary>
			/// Only allocates the native box, and no native constructor is invoked, so every field
			/// starts zeroed until it is assigned through the properties below.
			/// </summary>
			public UpdateCastleDyesAndPatterns_Hybrid_Job() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UpdateCastleDyesAndPatterns_Hybrid_Job>.NativeClassPtr))
			{
			}

			public DyeableCastleObjectSystem_Hybrid __this
			{
				get { return ReadObjectField<DyeableCastleObjectSystem_Hybrid>(this, ThisField); }
				set { WriteObjectField(this, ThisField, value); }
			}

			public Dictionary<Entity, GameObject> entityToGameObjectMap
			{
				get { return ReadObjectField<Dictionary<Entity, GameObject>>(this, EntityToGameObjectMapField); }
				set { WriteObjectField(this, EntityToGameObjectMapField, value); }
			}

			public unsafe EntityTypeHandle __entityTypeHandle
			{
				// The handle is a value type, so the getter returns a copy. Changes take effect
				// only when the whole value is written back through the setter.
				get { return *(EntityTypeHandle*)FieldAddress(this, EntityTypeHandleField); }
				set { *(EntityTypeHandle*)FieldAddress(this, EntityTypeHandleField) = value; }
			}
		}

		/// <summary>
		/// Explicit layout places the entity type handle at offset 0 and the second handle at
		/// offset 8, mirroring the native struct's field positions.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct TypeHandle
		{
			private static readonly IntPtr EntityTypeHandleField;
			private static readonly IntPtr DyeableCastleObjectTypeHandleField;
			private static readonly IntPtr AssignHandlesMethod;

			[FieldOffset(0)]
			public EntityTypeHandle __Unity_Entities_Entity_TypeHandle;

			[FieldOffset(8)]
			public IntPtr __ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle;

			static TypeHandle()
			{
				Il2CppClassPointerStore<TypeHandle>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr, "TypeHandle");
				IntPtr classPointer = Il2CppClassPointerStore<TypeHandle>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPointer);
				EntityTypeHandleField = IL2CPP.GetIl2CppField(classPointer, "__Unity_Entities_Entity_TypeHandle");
				DyeableCastleObjectTypeHandleField = IL2CPP.GetIl2CppField(classPointer, "__ProjectM_CastleBuilding_DyeableCastleObject_RW_ComponentTypeHandle");
				AssignHandlesMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663333);
			}
		}

		/// <summary>
		/// Field and method handles for the outer system class, filled in once by the static
		/// constructor below.
		/// </summary>
		private static readonly IntPtr HybridModelSystemField;
		private static readonly IntPtr RenderIDToRendererMapField;
		private static readonly IntPtr RenderIDToHybridRendererCompMapField;
		private static readonly IntPtr RenderIDToMaterialMapField;
		private static readonly IntPtr RenderIDToMaterialKeyField;
		private static readonly IntPtr UniqueMaterialsField;
		private static readonly IntPtr MaterialPoolField;
		private static readonly IntPtr MasterLitShaderNameRefField;
		private static readonly IntPtr BaseColorPropField;
		private static readonly IntPtr TypeHandleField;
		private static readonly IntPtr QueryField;
		private static readonly IntPtr OnCreateMethod;
		private static readonly IntPtr OnDestroyMethod;
		private static readonly IntPtr OnUpdateMethod;
		private static readonly IntPtr UpdateCastleDyesAndPatternsExecuteMethod;
		private static readonly IntPtr AssignQueriesMethod;
		private static readonly IntPtr OnCreateForCompilerMethod;
		private static readonly IntPtr ConstructorMethod;

		static DyeableCastleObjectSystem_Hybrid()
		{
			// The outer class is located by assembly, namespace and class name. Its pointer must
			// be stored before any nested type resolves itself beneath it.
			Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "ProjectM.CastleBuilding", "DyeableCastleObjectSystem_Hybrid");
			IntPtr classPointer = Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr;
			IL2CPP.il2cpp_runtime_class_init(classPointer);
			HybridModelSystemField = IL2CPP.GetIl2CppField(classPointer, "_HybridModelSystem");
			RenderIDToRendererMapField = IL2CPP.GetIl2CppField(classPointer, "_RenderIDToRendererMap");
			RenderIDToHybridRendererCompMapField = IL2CPP.GetIl2CppField(classPointer, "_RenderIDToHybridRendererCompMap");
			RenderIDToMaterialMapField = IL2CPP.GetIl2CppField(classPointer, "_RenderIDToMaterialMap");
			RenderIDToMaterialKeyField = IL2CPP.GetIl2CppField(classPointer, "_RenderIDToMaterialKey");
			UniqueMaterialsField = IL2CPP.GetIl2CppField(classPointer, "_UniqueMaterials");
			MaterialPoolField = IL2CPP.GetIl2CppField(classPointer, "_MaterialPool");
			MasterLitShaderNameRefField = IL2CPP.GetIl2CppField(classPointer, "_MasterLitShaderNameRef");
			BaseColorPropField = IL2CPP.GetIl2CppField(classPointer, "BaseColorProp");
			TypeHandleField = IL2CPP.GetIl2CppField(classPointer, "__TypeHandle");
			QueryField = IL2CPP.GetIl2CppField(classPointer, "__query_839636542_0");
			OnCreateMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663314);
			OnDestroyMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663315);
			OnUpdateMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663316);
			UpdateCastleDyesAndPatternsExecuteMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663317);
			AssignQueriesMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663318);
			OnCreateForCompilerMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663319);
			ConstructorMethod = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663320);
		}

		public DyeableCastleObjectSystem_Hybrid(IntPtr pointer) : base(pointer)
		{
		}

		public HybridModelSystem _HybridModelSystem
		{
			get { return ReadObjectField<HybridModelSystem>(this, HybridModelSystemField); }
			set { WriteObjectField(this, HybridModelSystemField, value); }
		}

		public Dictionary<RendererInstanceId, Renderer> _RenderIDToRendererMap
		{
			get { return ReadObjectField<Dictionary<RendererInstanceId, Renderer>>(this, RenderIDToRendererMapField); }
			set { WriteObjectField(this, RenderIDToRendererMapField, value); }
		}

		public Dictionary<RendererInstanceId, HybridModelRendererComponent> _RenderIDToHybridRendererCompMap
		{
			get { return ReadObjectField<Dictionary<RendererInstanceId, HybridModelRendererComponent>>(this, RenderIDToHybridRendererCompMapField); }
			set { WriteObjectField(this, RenderIDToHybridRendererCompMapField, value); }
		}

		public Dictionary<RendererInstanceId, Material> _RenderIDToMaterialMap
		{
			get { return ReadObjectField<Dictionary<RendererInstanceId, Material>>(this, RenderIDToMaterialMapField); }
			set { WriteObjectField(this, RenderIDToMaterialMapField, value); }
		}

		public Dictionary<RendererInstanceId, MaterialKey> _RenderIDToMaterialKey
		{
			get { return ReadObjectField<Dictionary<RendererInstanceId, MaterialKey>>(this, RenderIDToMaterialKeyField); }
			set { WriteObjectField(this, RenderIDToMaterialKeyField, value); }
		}

		public Dictionary<MaterialKey, Material> _UniqueMaterials
		{
			get { return ReadObjectField<Dictionary<MaterialKey, Material>>(this, UniqueMaterialsField); }
			set { WriteObjectField(this, UniqueMaterialsField, value); }
		}

		public MaterialPool _MaterialPool
		{
			get { return ReadObjectField<MaterialPool>(this, MaterialPoolField); }
			set { WriteObjectField(this, MaterialPoolField, value); }
		}

		/// <summary>
		/// Static string field. Each read converts the native string into a new managed string, and
		/// each write allocates a new native string to store.
		/// </summary>
		public static unsafe string _MasterLitShaderNameRef
		{
			get
			{
				IntPtr value;
				// The runtime copies the static field's native string pointer into the local whose
				// address is passed in.
				IL2CPP.il2cpp_field_static_get_value(MasterLitShaderNameRefField, &value);
				return IL2CPP.Il2CppStringToManaged(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(MasterLitShaderNameRefField, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Read-only static int, copied out of the native static storage on each access.
		/// </summary>
		public static unsafe int BaseColorProp
		{
			get
			{
				int value;
				IL2CPP.il2cpp_field_static_get_value(BaseColorPropField, &value);
				return value;
			}
		}

		public unsafe TypeHandle __TypeHandle
		{
			// Returns a copy of the struct. Editing the copy leaves the native field unchanged
			// until the modified value is assigned back.
			get { return *(TypeHandle*)FieldAddress(this, TypeHandleField); }
			set { *(TypeHandle*)FieldAddress(this, TypeHandleField) = value; }
		}

		public unsafe EntityQuery __query_839636542_0
		{
			// The query is copied out by value in the same way, so a changed query must be written
			// back through the setter.
			get { return *(EntityQuery*)FieldAddress(this, QueryField); }
			set { *(EntityQuery*)FieldAddress(this, QueryField) = value; }
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152516, XrefRangeEnd = 2152554, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnCreate()
		{
			// Virtual dispatch means that whatever override the native object's class defines is
			// the one that runs.
			InvokeVirtual(this, OnCreateMethod, null);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152554, XrefRangeEnd = 2152568, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnDestroy()
		{
			InvokeVirtual(this, OnDestroyMethod, null);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152568, XrefRangeEnd = 2152697, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnUpdate()
		{
			InvokeVirtual(this, OnUpdateMethod, null);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2152721, XrefRangeEnd = 2152751, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override void OnCreateForCompiler()
		{
			InvokeVirtual(this, OnCreateForCompilerMethod, null);
		}

		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 40, RefRangeEnd = 46, XrefRangeStart = 40, XrefRangeEnd = 46, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe DyeableCastleObjectSystem_Hybrid() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DyeableCastleObjectSystem_Hybrid>.NativeClassPtr))
		{
			// After allocation, the native constructor runs so the system's fields are initialised
			// as they would be on the native side.
			Invoke(this, ConstructorMethod, null);
		}

		/// <summary>
		/// Adds the field's byte offset to the native object pointer. For example, an object at
		/// 0x1000 with a field offset of 0x18 gives the address 0x1018. The owner must not be null.
		/// </summary>
		private static unsafe IntPtr FieldAddress(Il2CppObjectBase owner, IntPtr field)
		{
			return (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(owner) + (int)IL2CPP.il2cpp_field_get_offset(field));
		}

		private static unsafe T ReadObjectField<T>(Il2CppObjectBase owner, IntPtr field) where T : Il2CppObjectBase
		{
			// Reads the pointer stored in the field. A zero pointer becomes null, and any other
			// value is wrapped by the object pool as the requested type.
			IntPtr pointer = *(IntPtr*)FieldAddress(owner, field);
			return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(pointer);
		}

		private static void WriteObjectField(Il2CppObjectBase owner, IntPtr field, Il2CppObjectBase value)
		{
			IntPtr ownerPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(owner);
			// The store goes through the write barrier so the garbage collector records the new
			// reference. A plain memory write could leave the referenced object untracked.
			IL2CPP.il2cpp_gc_wbarrier_set_field(ownerPointer, FieldAddress(owner, field), IL2CPP.Il2CppObjectBaseToPtr(value));
		}

		private static unsafe IntPtr InvokeVirtual(Il2CppObjectBase target, IntPtr method, void** arguments)
		{
			IntPtr targetPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
			IntPtr exception = IntPtr.Zero;
			// Looks up the override in the target's actual class before invoking, so subclasses'
			// native implementations are honoured.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(targetPointer, method), targetPointer, arguments, ref exception);
			// A non-zero exception pointer from the invoke call is turned into a managed exception
			// here, before the result is used.
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result;
		}

		private static unsafe IntPtr Invoke(Il2CppObjectBase target, IntPtr method, void** arguments)
		{
			IntPtr targetPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(target);
			IntPtr exception = IntPtr.Zero;
			// Invokes the exact method handle with no virtual lookup. This suits constructors and
			// calls that must not be redirected to an override.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, targetPointer, arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result;
		}
	}
}
