/*
 * Proxies a native State object that pairs an INode with an INextStateDeterminant. Both properties
 * read and write the native fields directly, at offsets looked up in the static constructor, and
 * each get wraps the stored pointer in a fresh managed object. The two-argument constructor
 * allocates a native object and runs its native constructor. The pointer constructor only wraps an
 * object that already exists.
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

public class State : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_Node;

	private static readonly IntPtr NativeFieldInfoPtr_NextStateDeterminant;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_INode_INextStateDeterminant_0;

	public unsafe INode Node
	{
		get
		{
			// Reads the raw reference stored in the native object at the field's offset. A zero
			// pointer means the field is unset and yields null rather than a wrapper.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Node));
			return (intPtr != IntPtr.Zero) ? new INode(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr pointer = (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Node));
			// Stores through the GC write barrier instead of a plain pointer write, so the garbage
			// collector notices the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, pointer, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe INextStateDeterminant NextStateDeterminant
	{
		get
		{
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NextStateDeterminant));
			return (intPtr != IntPtr.Zero) ? new INextStateDeterminant(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr pointer = (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_NextStateDeterminant));
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, pointer, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(93)]
	[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe State(INode node, INextStateDeterminant nextStateDeterminant)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<State>.NativeClassPtr))
	{
		IntPtr ptr = default(IntPtr);
		// Native constructor arguments in native parameter order: node first, then the
		// determinant.
		IntPtr* intPtr = stackalloc IntPtr[2]
		{
			IL2CPP.Il2CppObjectBaseToPtr(node),
			IL2CPP.Il2CppObjectBaseToPtr(nextStateDeterminant)
		};
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_INode_INextStateDeterminant_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	static State()
	{
		Il2CppClassPointerStore<State>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "State");
		// Runs the native class's static initialisation, so it has finished before any State is
		// created or its fields are touched.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<State>.NativeClassPtr);
		NativeFieldInfoPtr_Node = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<State>.NativeClassPtr, "Node");
		NativeFieldInfoPtr_NextStateDeterminant = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<State>.NativeClassPtr, "NextStateDeterminant");
		NativeMethodInfoPtr__ctor_Public_Void_INode_INextStateDeterminant_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<State>.NativeClassPtr, 100663307);
	}

	public State(IntPtr pointer)
		: base(pointer)
	{
	}
}
