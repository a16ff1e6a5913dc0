/*
 * Wraps a native IL2CPP node object so managed code can drive its Start, Evaluate and End methods.
 * Each wrapper looks up the native override for the object's actual class at call time and passes
 * arguments as an array of pointers. It then rethrows any exception the native call reported. The
 * static constructor fetches the three native method handles once, and every later call depends on
 * them.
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

public class INode : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Boolean_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_End_Public_Abstract_Virtual_New_Void_0;

	[CallerCount(0)]
	public unsafe virtual void Start()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Receives the native exception object, if there is one. It stays zero when the call
		// completes normally, and RaiseExceptionIfNecessary then does nothing.
		IntPtr ptr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	[CallerCount(0)]
	public unsafe virtual bool Evaluate(float deltaTime)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		// The runtime reads each argument through a pointer, so the single float is passed as the
		// address of the local deltaTime. That local lives on this stack frame for the whole call.
		IntPtr* intPtr = stackalloc IntPtr[1] { (IntPtr)(&deltaTime) };
		IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Boolean_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
		// The native call returns the bool boxed, so its value is read through the unboxed data
		// pointer.
		return *(bool*)IL2CPP.il2cpp_object_unbox(ptr2);
	}

	[CallerCount(0)]
	public unsafe virtual void End()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_End_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
	}

	static INode()
	{
		Il2CppClassPointerStore<INode>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "INode");
		NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INode>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INode>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_End_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INode>.NativeClassPtr, 100663302);
	}

	public INode(IntPtr pointer)
		: base(pointer)
	{
	}
}
