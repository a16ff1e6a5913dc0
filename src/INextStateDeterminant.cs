/*
 * Lets managed code call a native IL2CPP object's ToNextState method and get back the resulting
 * State as a managed wrapper. The static constructor looks up the native class and method once.
 * ToNextState then sends the call to the override supplied by the wrapped object's own class. It
 * rethrows any native exception and wraps a non-null result.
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

public class INextStateDeterminant : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_ToNextState_Public_Abstract_Virtual_New_State_0;

	[CallerCount(0)]
	public unsafe virtual State ToNextState()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr ptr = default(IntPtr);
		// The override is looked up on the object's runtime class, not called through the base
		// method pointer, so each subclass's own implementation runs. No arguments are passed.
		IntPtr ptr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToNextState_Public_Abstract_Virtual_New_State_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
		Il2CppException.RaiseExceptionIfNecessary(ptr);
		return (ptr2 == IntPtr.Zero) ? null : new State(ptr2);
	}

	static INextStateDeterminant()
	{
		Il2CppClassPointerStore<INextStateDeterminant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "INextStateDeterminant");
		NativeMethodInfoPtr_ToNextState_Public_Abstract_Virtual_New_State_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INextStateDeterminant>.NativeClassPtr, 100663299);
	}

	public INextStateDeterminant(IntPtr pointer)
		: base(pointer)
	{
	}
}
