// Stand-ins for the proxies of the engine and game types that src/ names but does not hold: the
// interop runtime's Il2CppSystem types, the engine's (Unity.Entities, UnityEngine, Unity.Rendering)
// and the game's (ProjectM). Plain: each wraps a native object of the class that
// GameAssembly declares, and holds nothing of the real type's behaviour.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>Reference equality, overridden by classes that compare their values.</summary>
		public virtual bool Equals(Object obj)
		{
			// This stub compares pointers on the managed side, so a null obj gives zero and is
			// unequal to any live object; the interop runtime's generated
			// Il2CppSystem.Object.Equals calls the native virtual Equals instead.
			return Pointer == IL2CPP.Il2CppObjectBaseToPtr(obj);
		}
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class Dictionary<TKey, TValue> : Object
	{
		static Dictionary()
		{
			Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2");
		}

		public Dictionary(IntPtr pointer)
			: base(pointer)
		{
		}

		public Dictionary()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr))
		{
		}
	}
}

namespace Unity.Entities
{
	public class SystemBase : Il2CppSystem.Object
	{
		public SystemBase(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// The bodies are empty here, so an override that calls base does nothing; in Unity's
		/// SystemBase, OnUpdate is abstract.
		/// </summary>
		public virtual void OnCreate()
		{
		}

		public virtual void OnDestroy()
		{
		}

		public virtual void OnUpdate()
		{
		}

		public virtual void OnCreateForCompiler()
		{
		}
	}

	/// <summary>
	/// Empty in this stub; Unity's Entity holds an Index and a Version.
	/// </summary>
	public struct Entity
	{
	}

	/// <summary>8 bytes, as the systems' TypeHandle layouts need.</summary>
	public struct EntityTypeHandle
	{
		public long Value;
	}

	public struct EntityQuery
	{
		public long Value;
	}
}

namespace UnityEngine
{
	public class Material : Il2CppSystem.Object
	{
		static Material()
		{
			Il2CppClassPointerStore<Material>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Material");
		}

		public Material(IntPtr pointer)
			: base(pointer)
		{
		}

		public Material()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Material>.NativeClassPtr))
		{
		}
	}

	public class Renderer : Il2CppSystem.Object
	{
		public Renderer(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class GameObject : Il2CppSystem.Object
	{
		public GameObject(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace UnityEngine.Rendering
{
	public struct BatchMaterialID
	{
	}
}

namespace Unity.Rendering
{
	public class EntitiesGraphicsSystem : Unity.Entities.SystemBase
	{
		static EntitiesGraphicsSystem()
		{
			Il2CppClassPointerStore<EntitiesGraphicsSystem>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Entities.Graphics.dll", "Unity.Rendering", "EntitiesGraphicsSystem");
		}

		public EntitiesGraphicsSystem(IntPtr pointer)
			: base(pointer)
		{
		}

		public EntitiesGraphicsSystem()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EntitiesGraphicsSystem>.NativeClassPtr))
		{
		}
	}
}

namespace ProjectM
{
	public class GameDataSystem : Unity.Entities.SystemBase
	{
		static GameDataSystem()
		{
			Il2CppClassPointerStore<GameDataSystem>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.dll", "ProjectM", "GameDataSystem");
		}

		public GameDataSystem(IntPtr pointer)
			: base(pointer)
		{
		}

		public GameDataSystem()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameDataSystem>.NativeClassPtr))
		{
		}
	}

	/// <summary>A value type, handed out boxed.</summary>
	public class ManagedDataRegistry : Il2CppSystem.ValueType
	{
		static ManagedDataRegistry()
		{
			Il2CppClassPointerStore<ManagedDataRegistry>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.dll", "ProjectM", "ManagedDataRegistry");
		}

		public ManagedDataRegistry(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public struct PrefabLookupMap
	{
		public long Value;
	}
}

namespace ProjectM.Sequencer
{
	public class MaterialPool : Il2CppSystem.Object
	{
		static MaterialPool()
		{
			Il2CppClassPointerStore<MaterialPool>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.dll", "ProjectM.Sequencer", "MaterialPool");
		}

		public MaterialPool(IntPtr pointer)
			: base(pointer)
		{
		}

		public MaterialPool()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MaterialPool>.NativeClassPtr))
		{
		}
	}
}

namespace ProjectM.Hybrid
{
	public class HybridModelSystem : Unity.Entities.SystemBase
	{
		static HybridModelSystem()
		{
			Il2CppClassPointerStore<HybridModelSystem>.NativeClassPtr = IL2CPP.GetIl2CppClass("ProjectM.dll", "ProjectM.Hybrid", "HybridModelSystem");
		}

		public HybridModelSystem(IntPtr pointer)
			: base(pointer)
		{
		}

		public HybridModelSystem()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HybridModelSystem>.NativeClassPtr))
		{
		}
	}

	public class HybridModelRendererComponent : Il2CppSystem.Object
	{
		public HybridModelRendererComponent(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
