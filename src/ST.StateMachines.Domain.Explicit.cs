/*
 * Two managed wrappers expose native IL2CPP classes from the state machine domain assembly. Each
 * static constructor finds the native class by assembly, namespace and name, initializes it, and
 * stores method-info pointers looked up by metadata token. Each wrapper method passes the native
 * object pointer and its packed arguments to il2cpp_runtime_invoke. A native exception comes back
 * through an out pointer and is rethrown by RaiseExceptionIfNecessary after every call. C# runs
 * the static constructor on first use of the type, so the stored pointers are set before any
 * instance call reads them.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.StateMachines.Domain
{
	/// <summary>
	/// Wraps the native EndStateDeterminant, whose one operation, ToNextState, runs in native code.
	/// </summary>
	public class EndStateDeterminant : Il2CppSystem.Object
	{
		/// <summary>
		/// Set once in the static constructor and read on every ToNextState call.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_ToNextState_Public_Virtual_Final_New_State_0;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Calls native ToNextState with no arguments and wraps the returned object pointer in a
		/// State; a zero pointer gives null, not a wrapper around nothing.
		/// </summary>
		[CachedScanResults(RefRangeStart = 2591, RefRangeEnd = 2676, XrefRangeStart = 2591, XrefRangeEnd = 2676, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(85)]
		public virtual unsafe State ToNextState()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj = default(IntPtr);
			// The argument array is null because the method takes no parameters; obj receives any
			// native exception thrown.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToNextState_Public_Virtual_Final_New_State_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
			return (ptr != 0) ? new State(ptr) : null;
		}

		/// <summary>
		/// Allocates a native object with il2cpp_object_new, binds this wrapper to it through the
		/// pointer constructor, then runs the native parameterless constructor on it, so native
		/// initialization happens only at the invoke below.
		/// </summary>
		[CallerCount(1864)]
		[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe EndStateDeterminant()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EndStateDeterminant>.NativeClassPtr))
		{
			IntPtr obj = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
		}

		static EndStateDeterminant()
		{
			// The class pointer must be found and the class initialized before the token lookups
			// below, which depend on it.
			Il2CppClassPointerStore<EndStateDeterminant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "EndStateDeterminant");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EndStateDeterminant>.NativeClassPtr);
			NativeMethodInfoPtr_ToNextState_Public_Virtual_Final_New_State_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndStateDeterminant>.NativeClassPtr, 100663297);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndStateDeterminant>.NativeClassPtr, 100663298);
		}

		/// <summary>
		/// Binds to an existing native object without running any native constructor; the default
		/// constructor uses it to attach to the object it has just allocated.
		/// </summary>
		public EndStateDeterminant(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Wraps the native NullNode, whose Start, Evaluate and End run in native code.
	/// </summary>
	public class NullNode : Il2CppSystem.Object
	{
		private static readonly nint NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0;

		private static readonly nint NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(11418)]
		public virtual unsafe void Start()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
		}

		[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(11418)]
		public virtual unsafe bool Evaluate(float deltaTime)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj = default(IntPtr);
			// il2cpp_runtime_invoke takes an array of pointers to argument values, so a one-slot
			// stack array holds the address of deltaTime, which stays valid for the whole call.
			IntPtr* ptr = stackalloc IntPtr[1] { (IntPtr)(&deltaTime) };
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
			// The bool result comes back as a boxed native object; unboxing gives a pointer to the
			// raw value, which is read as a bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(11418)]
		public virtual unsafe void End()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
		}

		[CallerCount(1864)]
		[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe NullNode()
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NullNode>.NativeClassPtr))
		{
			IntPtr obj = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref obj);
			Il2CppException.RaiseExceptionIfNecessary(obj);
		}

		static NullNode()
		{
			// As in EndStateDeterminant, the class is found and initialized before its four method
			// pointers are looked up.
			Il2CppClassPointerStore<NullNode>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "NullNode");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NullNode>.NativeClassPtr);
			NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullNode>.NativeClassPtr, 100663303);
			NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullNode>.NativeClassPtr, 100663304);
			NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullNode>.NativeClassPtr, 100663305);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NullNode>.NativeClassPtr, 100663306);
		}

		/// <summary>
		/// Attaches to an existing native NullNode without constructing it again.
		/// </summary>
		public NullNode(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
