// Stand-in for the game's native IL2CPP runtime, which exists only inside the game's process: managed
// code over unmanaged memory, with no native library. It holds the images (assemblies) and their
// classes, nested classes, fields and methods; allocates objects with a header that names their class;
// keeps static field storage per class; boxes and unboxes value types; holds strings as native UTF-16
// objects; and runs method bodies, turning a body's exception into a native exception object.
// Class, field and method handles are ids that map back to their entries; nothing is ever freed.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NativeRuntime
{
	/// <summary>
	/// The body of a native method: the object it runs on (zero for a static method) and its
	/// arguments. A bool or int result is handed back boxed; any other result is none.
	/// </summary>
	public unsafe delegate object NativeBody(IntPtr self, IntPtr* args);

	public sealed class NativeClass
	{
		internal readonly List<NativeField> Fields = new List<NativeField>();
		internal readonly List<NativeMethod> Methods = new List<NativeMethod>();
		internal readonly List<NativeClass> NestedTypes = new List<NativeClass>();
		internal IntPtr Statics;
		internal int StaticSize;

		internal NativeClass(string assembly, string namespaze, string name, NativeClass parent, NativeClass declaringType, int size)
		{
			Assembly = assembly;
			Namespace = namespaze;
			Name = name;
			Parent = parent;
			DeclaringType = declaringType;
			// Instance fields follow the parent's, so offsets count from the object's start, header included.
			InstanceSize = (parent?.InstanceSize ?? Native.HeaderSize) + size;
			Handle = Native.Register(this);
		}

		public IntPtr Handle { get; }
		public string Assembly { get; }
		public string Namespace { get; }
		public string Name { get; }
		public NativeClass Parent { get; }
		public NativeClass DeclaringType { get; }
		public int InstanceSize { get; private set; }

		/// <summary>Bytes of a value of this class, as it lies in a field or a box after the header.</summary>
		public int ValueSize => InstanceSize - Native.HeaderSize;

		public string FullName => DeclaringType != null ? DeclaringType.FullName + "/" + Name : Namespace.Length == 0 ? Name : Namespace + "." + Name;

		public NativeClass DeclareNested(string name, NativeClass parent)
		{
			NativeClass nested = new NativeClass(Assembly, "", name, parent, this, 0);
			NestedTypes.Add(nested);
			return nested;
		}

		/// <summary>
		/// Adds a field of the given size. A reference field holds an object pointer. Offsets are
		/// aligned to 8 bytes.
		/// </summary>
		public NativeField DeclareField(string name, int size, bool isReference = false, bool isStatic = false)
		{
			int offset = ((isStatic ? StaticSize : InstanceSize) + 7) & ~7;
			if (isStatic)
			{
				StaticSize = offset + size;
			}
			else
			{
				InstanceSize = offset + size;
			}
			NativeField field = new NativeField(this, name, offset, size, isReference);
			Fields.Add(field);
			return field;
		}

		public void DeclareMethod(int token, string name, int parameterCount, bool isVirtual, NativeBody body)
		{
			Methods.Add(new NativeMethod(this, token, name, parameterCount, isVirtual, body));
		}
	}

	public sealed class NativeField
	{
		internal NativeField(NativeClass owner, string name, int offset, int size, bool isReference)
		{
			Owner = owner;
			Name = name;
			Offset = offset;
			Size = size;
			IsReference = isReference;
			Handle = Native.Register(this);
		}

		public IntPtr Handle { get; }
		public NativeClass Owner { get; }
		public string Name { get; }
		public int Offset { get; }
		public int Size { get; }
		public bool IsReference { get; }
	}

	public sealed class NativeMethod
	{
		internal NativeMethod(NativeClass owner, int token, string name, int parameterCount, bool isVirtual, NativeBody body)
		{
			Owner = owner;
			Token = token;
			Name = name;
			ParameterCount = parameterCount;
			IsVirtual = isVirtual;
			Body = body;
			Handle = Native.Register(this);
		}

		public IntPtr Handle { get; }
		public NativeClass Owner { get; }
		public int Token { get; }
		public string Name { get; }
		public int ParameterCount { get; }
		public bool IsVirtual { get; }
		public NativeBody Body { get; }
	}

	public static unsafe class Native
	{
		public const int HeaderSize = 16;

		private static readonly Dictionary<IntPtr, object> Handles = new Dictionary<IntPtr, object>();
		private static readonly List<NativeClass> Classes = new List<NativeClass>();
		private static long lastHandle = 0x1000;

		public static readonly NativeClass ObjectClass = DeclareClass("mscorlib.dll", "System", "Object", null);
		public static readonly NativeClass ValueTypeClass = DeclareClass("mscorlib.dll", "System", "ValueType", ObjectClass);
		private static readonly NativeClass StringClass = DeclareClass("mscorlib.dll", "System", "String", ObjectClass);
		private static readonly NativeClass BooleanClass = DeclareClass("mscorlib.dll", "System", "Boolean", ValueTypeClass, sizeof(bool));
		private static readonly NativeClass Int32Class = DeclareClass("mscorlib.dll", "System", "Int32", ValueTypeClass, sizeof(int));
		private static readonly NativeClass ExceptionClass = DeclareClass("mscorlib.dll", "System", "Exception", ObjectClass);
		private static readonly NativeField ExceptionMessage = ExceptionClass.DeclareField("_message", IntPtr.Size, isReference: true);

		/// <summary>
		/// The game's assemblies are loaded with the runtime, before any proxy looks anything up.
		/// </summary>
		static Native()
		{
			GameAssembly.Load();
		}

		internal static IntPtr Register(object entry)
		{
			lastHandle += 16;
			Handles.Add((IntPtr)lastHandle, entry);
			return (IntPtr)lastHandle;
		}

		/// <summary>The entry behind a handle, or null for zero or a handle of another kind.</summary>
		public static T Entry<T>(IntPtr handle) where T : class
		{
			return Handles.TryGetValue(handle, out object entry) ? entry as T : null;
		}

		/// <summary>
		/// Declares a class. The size is that of its own data beyond the parent's, for a value type
		/// that declares no fields.
		/// </summary>
		public static NativeClass DeclareClass(string assembly, string namespaze, string name, NativeClass parent, int size = 0)
		{
			NativeClass klass = new NativeClass(assembly, namespaze, name, parent, null, size);
			Classes.Add(klass);
			return klass;
		}

		public static NativeClass FindClass(string assembly, string namespaze, string name)
		{
			return Classes.Find(c => c.Assembly == assembly && c.Namespace == namespaze && c.Name == name);
		}

		public static NativeClass ClassOf(IntPtr obj)
		{
			return Entry<NativeClass>(*(IntPtr*)obj);
		}

		/// <summary>Runs the class initializer once: here, it lays out the class's static storage.</summary>
		public static void InitClass(NativeClass klass)
		{
			if (klass.Statics == IntPtr.Zero)
			{
				klass.Statics = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(klass.StaticSize, 1));
			}
		}

		public static IntPtr StaticAddress(NativeField field)
		{
			InitClass(field.Owner);
			return field.Owner.Statics + field.Offset;
		}

		public static IntPtr New(NativeClass klass)
		{
			return Allocate(klass, klass.InstanceSize);
		}

		private static IntPtr Allocate(NativeClass klass, int size)
		{
			IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
			*(IntPtr*)obj = klass.Handle;
			return obj;
		}

		public static IntPtr Box(NativeClass klass, void* value)
		{
			IntPtr box = New(klass);
			Buffer.MemoryCopy(value, (void*)Unbox(box), klass.ValueSize, klass.ValueSize);
			return box;
		}

		public static IntPtr Unbox(IntPtr obj)
		{
			return obj + HeaderSize;
		}

		/// <summary>
		/// Reads a field of an object. As in the native code, a zero object raises
		/// NullReferenceException instead of reading near address zero.
		/// </summary>
		public static T Read<T>(IntPtr obj, NativeField field) where T : unmanaged
		{
			if (obj == IntPtr.Zero)
			{
				throw new NullReferenceException();
			}
			return *(T*)(obj + field.Offset);
		}

		/// <summary>A native string: the header, the length, then the UTF-16 characters.</summary>
		public static IntPtr NewString(string value)
		{
			if (value == null)
			{
				return IntPtr.Zero;
			}
			IntPtr str = Allocate(StringClass, HeaderSize + sizeof(int) + value.Length * sizeof(char));
			*(int*)(str + HeaderSize) = value.Length;
			value.AsSpan().CopyTo(new Span<char>((void*)(str + HeaderSize + sizeof(int)), value.Length));
			return str;
		}

		public static string ReadString(IntPtr str)
		{
			return str == IntPtr.Zero ? null : new string((char*)(str + HeaderSize + sizeof(int)), 0, *(int*)(str + HeaderSize));
		}

		/// <summary>
		/// Runs a method's body. A bool or int result comes back boxed. An exception thrown by the
		/// body becomes a native exception object in exc, and the call returns zero.
		/// </summary>
		public static IntPtr Invoke(NativeMethod method, IntPtr obj, void** args, ref IntPtr exc)
		{
			try
			{
				switch (method.Body(obj, (IntPtr*)args))
				{
					case bool flag:
						return Box(BooleanClass, &flag);
					case int number:
						return Box(Int32Class, &number);
					default:
						return IntPtr.Zero;
				}
			}
			catch (Exception e)
			{
				Type type = e.GetType();
				NativeClass klass = FindClass("mscorlib.dll", type.Namespace, type.Name) ?? DeclareClass("mscorlib.dll", type.Namespace, type.Name, ExceptionClass);
				exc = New(klass);
				*(IntPtr*)(exc + ExceptionMessage.Offset) = NewString(e.Message);
				return IntPtr.Zero;
			}
		}

		/// <summary>The native exception's class and message.</summary>
		public static string DescribeException(IntPtr exception)
		{
			return ClassOf(exception).FullName + ": " + ReadString(Read<IntPtr>(exception, ExceptionMessage));
		}

		/// <summary>
		/// The override of a virtual method on the object's class: the first method of the same name
		/// and parameter count found from that class up to the method's own class, else the method.
		/// </summary>
		public static NativeMethod VirtualMethod(IntPtr obj, NativeMethod method)
		{
			for (NativeClass klass = ClassOf(obj); klass != null && klass != method.Owner; klass = klass.Parent)
			{
				NativeMethod found = klass.Methods.Find(m => m.IsVirtual && m.Name == method.Name && m.ParameterCount == method.ParameterCount);
				if (found != null)
				{
					return found;
				}
			}
			return method;
		}
	}
}
