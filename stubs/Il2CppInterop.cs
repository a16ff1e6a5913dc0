// Stand-in for the Il2CppInterop runtime library and for Il2CppSystem.Object of the generated
// Il2Cppmscorlib: only the members that the proxies in src/ call. The il2cpp_* exports forward to the
// stand-in native runtime in NativeRuntime.cs, as the real ones forward to the host's native runtime.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppHost;

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CallerCountAttribute(int count) : Attribute
	{
		public int Count { get; } = count;
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart { get; set; }
		public int RefRangeEnd { get; set; }
		public int XrefRangeStart { get; set; }
		public int XrefRangeEnd { get; set; }
		public long MetadataInitTokenRva { get; set; }
		public long MetadataInitFlagRva { get; set; }
	}
}

// Named by the proxies' usings; nothing in them is called.
namespace Il2CppInterop.Runtime.Attributes { }
namespace Il2CppInterop.Runtime.InteropTypes.Arrays { }
namespace Il2CppInterop.Runtime.Runtime { }

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>
	/// A managed proxy holding the address of a native object; zero when it wraps none.
	/// </summary>
	public class Il2CppObjectBase(IntPtr pointer)
	{
		public IntPtr Pointer { get; } = pointer;
	}
}

namespace Il2CppInterop.Runtime
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;
	}

	/// <summary>
	/// A native exception rethrown in managed code, carrying the native type and message.
	/// </summary>
	public class Il2CppException(IntPtr exception) : Exception(NativeRuntime.exception_to_string(exception))
	{
		public static void RaiseExceptionIfNecessary(IntPtr exception)
		{
			if (exception != IntPtr.Zero)
				throw new Il2CppException(exception);
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			IntPtr pointer = Il2CppObjectBaseToPtr(obj);
			return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException();
		}

		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeRuntime.class_from_name(assemblyName, namespaze, className);

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.method_from_token(clazz, token);

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.class_get_field_from_name(clazz, fieldName);

		public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.runtime_class_init(klass);

		public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.object_new(klass);

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.object_unbox(obj);

		public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.field_get_offset(field);

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => NativeRuntime.gc_wbarrier_set_field(obj, targetAddress, gcObj);

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.object_get_virtual_method(obj, method);

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => NativeRuntime.runtime_invoke(method, obj, param, ref exc);
	}
}

namespace Il2CppSystem
{
	public class Object(IntPtr pointer) : Il2CppObjectBase(pointer)
	{
	}
}
