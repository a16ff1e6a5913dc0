using System;
using Il2CppInterop.Runtime;
using ST.StateMachines.Domain;

// Builds a one-state machine from a null node and the end rule, starts it, reads it back through the
// proxies and ends it.
NullNode node = new();
EndStateDeterminant rule = new();
State state = new(new INode(IL2CPP.Il2CppObjectBaseToPtrNotNull(node)), new INextStateDeterminant(IL2CPP.Il2CppObjectBaseToPtrNotNull(rule)));
StateMachine machine = new(state);
Console.WriteLine($"entry state: {Describe(machine._entryNode)}");
machine.Start();
Console.WriteLine($"started, current state: {Describe(machine._currentState)}");
machine.End();
Console.WriteLine($"ended, current state: {Describe(machine._currentState)}");

static string Describe(State state) => state == null ? "none" : $"State 0x{state.Pointer:x} (node 0x{state.Node.Pointer:x}, next-state rule 0x{state.NextStateDeterminant.Pointer:x})";
