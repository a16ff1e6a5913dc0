/*
 * Proxies a native state machine object built from an entry State. It exposes the current and
 * entry states as properties, along with the Start, Update and End methods. The static constructor
 * resolves the native field and method handles once, and every later call relies on them. Unlike
 * INode, the three methods call the stored method pointer directly instead of looking up a virtual
 * override, so the native StateMachine implementation always runs. Each call passes arguments as
 * an array of pointers, and any native exception is rethrown as a managed one once the call
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using ST.StateMachines.Domain;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace ST.StateMachines.Domain;

public class StateMachine : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr__currentState;

	private static readonly IntPtr NativeFieldInfoPtr__entryNode;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_State_0;

	private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Boolean_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_End_Public_Void_0;

	/// <summary>
	/// Reads and writes the native field directly, and a zero pointer reads back as null. Each read
	/// creates a new State wrapper, so two reads never return the same managed object.
	/// </summary>
	public unsafe State _currentState
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentState));
			return (intPtr != IntPtr.Zero) ? new State(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr pointer = (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentState));
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, pointer, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// This field holds a State, not an INode, and is accessed the same way as _currentState.
	/// </summary>
	public unsafe State _entryNode
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__entryNode));
			return (intPtr != IntPtr.Zero) ? new State(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr pointer = (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__entryNode));
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, pointer, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Allocates a native StateMachine through the pointer constructor, then runs the native
	/// constructor with entryState as its only argument.
	/// </summary>
	[CallerCount(8)]
	[CachedScanResults(RefRangeStart = 56962, RefRangeEnd = 56970, XrefRangeStart = 56962, XrefRangeEnd = 56970, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StateMachine(State entryState)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StateMachine>.NativeClassPtr))
	{
		IntPtr ptr = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1]
		{
			IL2CPP.Il2CppObjectBaseToPtr(entryState)
		};
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_State_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908414, XrefRangeEnd = 908419, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Start()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		// Calls the native Start directly with no arguments. The exception slot is checked right
		// after, so a native failure surfaces here.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908419, XrefRangeEnd = 908433, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool Update(float deltaTime)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		// The float is passed as the address of the local copy, because the runtime reads each
		// argument through a pointer.
		IntPtr* intPtr = stackalloc IntPtr[1] { (IntPtr)(&deltaTime) };
		IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Public_Boolean_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
		// Update's bool comes back boxed, and the value is read from the unboxed data.
		return *(bool*)IL2CPP.il2cpp_object_unbox(ptr2);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908433, XrefRangeEnd = 908436, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void End()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		// Calls the native End with no arguments and no virtual lookup.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	static StateMachine()
	{
		Il2CppClassPointerStore<StateMachine>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "StateMachine");
		// Forces the native class's static initialisation to run before any field or method handle
		// below is looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StateMachine>.NativeClassPtr);
		NativeFieldInfoPtr__currentState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, "_currentState");
		NativeFieldInfoPtr__entryNode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, "_entryNode");
		NativeMethodInfoPtr__ctor_Public_Void_State_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr_Start_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, 100663309);
		NativeMethodInfoPtr_Update_Public_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr_End_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachine>.NativeClassPtr, 100663311);
	}

	/// <summary>
	/// Wraps an existing native StateMachine pointer without allocating an object or running the
	/// native constructor. The overload above chains into it with a freshly allocated object.
	/// </summary>
	public StateMachine(IntPtr pointer)
		: base(pointer)
	{
	}
}
