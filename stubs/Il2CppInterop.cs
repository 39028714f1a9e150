// Replacement for the interop runtime (Il2CppInterop.Runtime and Il2CppInterop.Common), which the
// package registry here does not serve. Only the members that src/, the example and the tests call,
// in the namespaces that src/ uses; they do their work on the native runtime stand-in
// (NativeRuntime.Native) as the real ones do on the game's native runtime.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using NativeRuntime;

namespace Il2CppInterop.Common.Attributes
{
	/// <summary>How many call sites the method had in the native assembly when it was scanned.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count)
		{
		}
	}

	/// <summary>Where the method's references lie in the native assembly's scan.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CachedScanResultsAttribute : Attribute
	{
		public long RefRangeStart { get; set; }
		public long RefRangeEnd { get; set; }
		public long XrefRangeStart { get; set; }
		public long XrefRangeEnd { get; set; }
		public long MetadataInitTokenRva { get; set; }
		public long MetadataInitFlagRva { get; set; }
	}

	/// <summary>The native name of a type whose own name is not a valid C# name.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName)
		{
		}
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>A managed wrapper over a native object.</summary>
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}

		public IntPtr Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime.Runtime
{
	public static class Il2CppObjectPool
	{
		/// <summary>A wrapper of T over the native object, made through T's (IntPtr) constructor.</summary>
		public static T Get<T>(IntPtr ptr) where T : Il2CppObjectBase
		{
			return (T)Activator.CreateInstance(typeof(T), ptr);
		}
	}
}

namespace Il2CppInterop.Runtime
{
	/// <summary>
	/// The native class of a proxy type. Reading it first runs T's static constructor, which sets
	/// it, so a nested proxy finds its outer class's pointer.
	/// </summary>
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
		}
	}

	/// <summary>A native exception, raised on the managed side.</summary>
	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception)
			: base(Native.DescribeException(exception))
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		{
			return Native.FindClass(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
		{
			return Native.Entry<NativeClass>(enclosingType)?.NestedTypes.Find(c => c.Name == nestedTypeName)?.Handle ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
		{
			return Native.Entry<NativeClass>(clazz)?.Fields.Find(f => f.Name == fieldName)?.Handle ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
		{
			return Native.Entry<NativeClass>(clazz)?.Methods.Find(m => m.Token == token)?.Handle ?? IntPtr.Zero;
		}

		public static void il2cpp_runtime_class_init(IntPtr klass)
		{
			Native.InitClass(Native.Entry<NativeClass>(klass));
		}

		public static uint il2cpp_field_get_offset(IntPtr field)
		{
			return (uint)Native.Entry<NativeField>(field).Offset;
		}

		/// <summary>
		/// Copies a static field's value to value: for a reference field, the object pointer; for a
		/// value field, the field's bytes.
		/// </summary>
		public static void il2cpp_field_static_get_value(IntPtr field, void* value)
		{
			NativeField entry = Native.Entry<NativeField>(field);
			Buffer.MemoryCopy((void*)Native.StaticAddress(entry), value, entry.Size, entry.Size);
		}

		/// <summary>
		/// Sets a static field: for a reference field, value is the object pointer itself; for a
		/// value field, the field's bytes are copied from it.
		/// </summary>
		public static void il2cpp_field_static_set_value(IntPtr field, void* value)
		{
			NativeField entry = Native.Entry<NativeField>(field);
			IntPtr address = Native.StaticAddress(entry);
			if (entry.IsReference)
			{
				*(IntPtr*)address = (IntPtr)value;
			}
			else
			{
				Buffer.MemoryCopy(value, (void*)address, entry.Size, entry.Size);
			}
		}

		public static IntPtr il2cpp_object_new(IntPtr klass)
		{
			return Native.New(Native.Entry<NativeClass>(klass));
		}

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
		{
			return Native.Invoke(Native.Entry<NativeMethod>(method), obj, param, ref exc);
		}

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
		{
			return Native.VirtualMethod(obj, Native.Entry<NativeMethod>(method)).Handle;
		}

		public static IntPtr il2cpp_object_unbox(IntPtr obj)
		{
			return Native.Unbox(obj);
		}

		public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
		{
			return Native.Box(Native.Entry<NativeClass>(klass), (void*)data);
		}

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
		{
			*(IntPtr*)targetAddress = gcObj;
		}

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
		{
			return obj?.Pointer ?? IntPtr.Zero;
		}

		/// <summary>The object's native pointer; a null wrapper, or one over zero, throws first.</summary>
		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			IntPtr pointer = Il2CppObjectBaseToPtr(obj);
			if (pointer == IntPtr.Zero)
			{
				throw new NullReferenceException();
			}
			return pointer;
		}

		public static string Il2CppStringToManaged(IntPtr il2CppString)
		{
			return Native.ReadString(il2CppString);
		}

		public static IntPtr ManagedStringToIl2Cpp(string str)
		{
			return Native.NewString(str);
		}
	}
}
