// Stand-in for the host process: the game's native IL2CPP runtime with its compiled
// ST.StateMachines.Domain.dll loaded. Objects live in unmanaged memory, their class in the first word
// and one word a field after it; classes, fields and methods are handles to the records below, and the
// methods' native bodies are plain C# written from what the proxies' names and comments say.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppHost;

internal unsafe delegate IntPtr NativeBody(IntPtr self, IntPtr* args);

internal sealed record NativeMethod(string Name, NativeBody Body);

internal sealed class NativeClass(string name, string[] fields)
{
	public readonly string Name = name;
	public readonly Dictionary<string, IntPtr> Fields = fields.Select((field, i) => (field, i)).ToDictionary(f => f.field, f => NativeRuntime.Handle((f.i + 1) * IntPtr.Size));
	public readonly Dictionary<string, IntPtr> Methods = [];
	public readonly Dictionary<int, IntPtr> Tokens = [];
}

internal static unsafe class NativeRuntime
{
	private const string Domain = "ST.StateMachines.Domain.dll";

	private const string DomainNamespace = "ST.StateMachines.Domain";

	private static readonly Dictionary<string, IntPtr> Classes = [];

	private static readonly IntPtr Boolean = Define("mscorlib.dll", "System", "Boolean", "m_value");

	static NativeRuntime()
	{
		IntPtr endStateDeterminant = Define(Domain, DomainNamespace, "EndStateDeterminant");
		IntPtr nextStateDeterminant = Define(Domain, DomainNamespace, "INextStateDeterminant");
		IntPtr node = Define(Domain, DomainNamespace, "INode");
		IntPtr nullNode = Define(Domain, DomainNamespace, "NullNode");
		IntPtr state = Define(Domain, DomainNamespace, "State", "Node", "NextStateDeterminant");
		IntPtr machine = Define(Domain, DomainNamespace, "StateMachine", "_currentState", "_entryNode");
		// No state follows the end.
		Method(endStateDeterminant, 100663297, "ToNextState", (self, args) => IntPtr.Zero);
		Method(endStateDeterminant, 100663298, ".ctor", (self, args) => IntPtr.Zero);
		// Interface methods have no body: only an implementing class's method can run.
		IntPtr toNextState = Method(nextStateDeterminant, 100663299, "ToNextState", null);
		IntPtr start = Method(node, 100663300, "Start", null);
		IntPtr evaluate = Method(node, 100663301, "Evaluate", null);
		IntPtr end = Method(node, 100663302, "End", null);
		// A null node does nothing and is done at once.
		Method(nullNode, 100663303, "Start", (self, args) => IntPtr.Zero);
		Method(nullNode, 100663304, "Evaluate", (self, args) => Box(true));
		Method(nullNode, 100663305, "End", (self, args) => IntPtr.Zero);
		Method(nullNode, 100663306, ".ctor", (self, args) => IntPtr.Zero);
		Method(state, 100663307, ".ctor", (self, args) =>
		{
			*Field(self, "Node") = args[0];
			*Field(self, "NextStateDeterminant") = args[1];
			return IntPtr.Zero;
		});
		Method(machine, 100663308, ".ctor", (self, args) =>
		{
			*Field(self, "_entryNode") = args[0];
			return IntPtr.Zero;
		});
		Method(machine, 100663309, "Start", (self, args) =>
		{
			IntPtr entry = *Field(self, "_entryNode");
			*Field(self, "_currentState") = entry;
			return Call(*Field(entry, "Node"), start, null);
		});
		Method(machine, 100663310, "Update", (self, args) =>
		{
			IntPtr current = *Field(self, "_currentState");
			if (current == IntPtr.Zero)
				return Box(true);
			IntPtr currentNode = *Field(current, "Node");
			if (!*(bool*)object_unbox(Call(currentNode, evaluate, args)))
				return Box(false);
			Call(currentNode, end, null);
			IntPtr next = *Field(self, "_currentState") = Call(*Field(current, "NextStateDeterminant"), toNextState, null);
			if (next == IntPtr.Zero)
				return Box(true);
			Call(*Field(next, "Node"), start, null);
			return Box(false);
		});
		Method(machine, 100663311, "End", (self, args) =>
		{
			IntPtr current = *Field(self, "_currentState");
			if (current != IntPtr.Zero)
				Call(*Field(current, "Node"), end, null);
			*Field(self, "_currentState") = IntPtr.Zero;
			return IntPtr.Zero;
		});
	}

	internal static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

	private static T Target<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

	private static IntPtr Define(string image, string namespaze, string name, params string[] fields)
	{
		string key = $"{image}/{namespaze}.{name}";
		if (!Classes.TryGetValue(key, out IntPtr klass))
			Classes[key] = klass = Handle(new NativeClass($"{namespaze}.{name}", fields));
		return klass;
	}

	private static IntPtr Method(IntPtr klass, int token, string name, NativeBody body)
	{
		NativeClass target = Target<NativeClass>(klass);
		return target.Tokens[token] = target.Methods[name] = Handle(new NativeMethod(name, body));
	}

	/// <summary>
	/// The class of a native object; a null object raises a NullReferenceException, as the runtime does.
	/// </summary>
	private static NativeClass ClassOf(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : Target<NativeClass>(*(IntPtr*)obj);

	private static IntPtr* Field(IntPtr obj, string name) => (IntPtr*)(obj + (int)field_get_offset(ClassOf(obj).Fields[name]));

	private static IntPtr Box(bool value)
	{
		IntPtr box = object_new(Boolean);
		*(bool*)object_unbox(box) = value;
		return box;
	}

	private static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args)
	{
		NativeMethod target = Target<NativeMethod>(method);
		return (target.Body ?? throw new MissingMethodException($"{target.Name} is abstract and has no body."))(obj, args);
	}

	/// <summary>
	/// A call made inside a native body: the interface method is looked up on the object's own class,
	/// and a native exception passes on to the caller.
	/// </summary>
	private static IntPtr Call(IntPtr obj, IntPtr method, IntPtr* args) => Invoke(object_get_virtual_method(obj, method), obj, args);

	public static IntPtr class_from_name(string image, string namespaze, string name) => Classes.GetValueOrDefault($"{image}/{namespaze}.{name}");

	public static IntPtr method_from_token(IntPtr klass, int token) => Target<NativeClass>(klass).Tokens.GetValueOrDefault(token);

	public static IntPtr class_get_field_from_name(IntPtr klass, string name) => Target<NativeClass>(klass).Fields.GetValueOrDefault(name);

	public static void runtime_class_init(IntPtr klass)
	{
		// The stand-in classes have no static state to set up.
	}

	public static IntPtr object_new(IntPtr klass)
	{
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(IntPtr.Size * (Target<NativeClass>(klass).Fields.Count + 1)));
		*(IntPtr*)obj = klass;
		return obj;
	}

	public static IntPtr object_unbox(IntPtr obj) => obj + IntPtr.Size;

	public static uint field_get_offset(IntPtr field) => (uint)Target<int>(field);

	public static void gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

	public static IntPtr object_get_virtual_method(IntPtr obj, IntPtr method) => ClassOf(obj).Methods.GetValueOrDefault(Target<NativeMethod>(method).Name, method);

	/// <summary>
	/// Runs a method's native body; an exception thrown in it comes back through exc as a native
	/// exception object, with a zero result.
	/// </summary>
	public static IntPtr runtime_invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
	{
		try
		{
			return Invoke(method, obj, (IntPtr*)args);
		}
		catch (Exception e)
		{
			exc = object_new(Define("mscorlib.dll", e.GetType().Namespace, e.GetType().Name, "_message"));
			*Field(exc, "_message") = Marshal.StringToHGlobalUni(e.Message);
			return IntPtr.Zero;
		}
	}

	public static string exception_to_string(IntPtr exception) => $"{ClassOf(exception).Name}: {Marshal.PtrToStringUni(*Field(exception, "_message"))}";
}
