using System;
using Il2CppInterop.Runtime;
using ST.StateMachines.Domain;

// Builds a one-state machine from a null node and the end rule, starts it, updates it until it is done,
// reads it back through the proxies at each step and ends it.
NullNode node = new();
EndStateDeterminant rule = new();
State state = new(new INode(IL2CPP.Il2CppObjectBaseToPtrNotNull(node)), new INextStateDeterminant(IL2CPP.Il2CppObjectBaseToPtrNotNull(rule)));
StateMachine machine = new(state);
Console.WriteLine($"entry state: {Describe(machine._entryNode)}");
machine.Start();
Console.WriteLine($"started, current state: {Describe(machine._currentState)}");
for (int step = 1; ; step++)
{
	bool done = machine.Update(1f / 60);
	Console.WriteLine($"update {step}: {(done ? "done" : "running")}, current state: {Describe(machine._currentState)}");
	if (done)
		break;
}
machine.End();
Console.WriteLine($"ended, current state: {Describe(machine._currentState)}");

static string Describe(State state) => state == null ? "none" : $"State 0x{state.Pointer:x} (node 0x{state.Node.Pointer:x}, next-state rule 0x{state.NextStateDeterminant.Pointer:x})";
