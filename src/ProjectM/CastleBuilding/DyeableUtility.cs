/*
 * Binds a managed wrapper to a native IL2CPP class in the ProjectM.CastleDyeSystem.dll assembly
 * and resolves a handle to one of that class's static methods. The static constructor works in a
 * fixed order: it looks up the class pointer, runs the native class initializer on it, and then
 * fetches the method handle by metadata token from that same pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace ProjectM.CastleBuilding
{
    public abstract class DyeableUtility : Il2CppSystem.Object
    {
        /// <summary>
        /// Native method handle whose name spells out the method's parameter list; it is set once,
        /// in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_DyeObject_DOTS_Public_Static_Void_EntityManager_ManagedDataRegistry_byref_Entity_byref_Dictionary_2_Entity_MaterialKey_Int32_ColorSwatchData_byref_SubSwatchAssetGuidBlob_byref_DynamicBuffer_1_DyeMeshDataBuffer_byref_DynamicBuffer_1_DyeInstructionsBuffer_byref_DynamicBuffer_1_ActiveDyeInstructionRangeBuffer_0;

        static DyeableUtility()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<DyeableUtility>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("ProjectM.CastleDyeSystem.dll", "ProjectM.CastleBuilding", "DyeableUtility");
            // This reads the pointer back from the store, so it must come after the lookup on the
            // line above.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<DyeableUtility>.NativeClassPtr);
            // The method is found by metadata token rather than by name, so the token must match
            // the loaded assembly.
            NativeMethodInfoPtr_DyeObject_DOTS_Public_Static_Void_EntityManager_ManagedDataRegistry_byref_Entity_byref_Dictionary_2_Entity_MaterialKey_Int32_ColorSwatchData_byref_SubSwatchAssetGuidBlob_byref_DynamicBuffer_1_DyeMeshDataBuffer_byref_DynamicBuffer_1_DyeInstructionsBuffer_byref_DynamicBuffer_1_ActiveDyeInstructionRangeBuffer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DyeableUtility>.NativeClassPtr, 100663334);
        }

        /// <summary>
        /// Wraps an existing native object pointer; no native object is created here.
        /// </summary>
        public DyeableUtility(IntPtr pointer) : base(pointer)
        {
        }
    }
}
