/*
 * Tests Il2CppInterop proxy types for a small state machine by wrapping each object's native
 * pointer and checking behaviour through that pointer. The helpers wrap concrete objects in INode
 * and INextStateDeterminant interface proxies. NewState builds a one-state graph that ends after a
 * single step. The later tests cover starting, updating and ending the machine, field round-trips
 * through fresh wrappers, and how failures surface.
 */
using System;
using Il2CppInterop.Runtime;
using ST.StateMachines.Domain;
using Xunit;

namespace ST.StateMachines.Domain.Tests;

public class ProxyTests
{
	/// <summary>
	/// Wraps the native pointer in an interface proxy, so calls go through INode rather than the
	/// concrete class; the NotNull conversion needs a live object.
	/// </summary>
	private static INode NodeOf(NullNode node) => new(IL2CPP.Il2CppObjectBaseToPtrNotNull(node));

	private static INextStateDeterminant RuleOf(EndStateDeterminant rule) => new(IL2CPP.Il2CppObjectBaseToPtrNotNull(rule));

	/// <summary>
	/// The NullNode evaluates as done and the EndStateDeterminant yields no next state, so a
	/// machine entering this state finishes after one update.
	/// </summary>
	private static State NewState() => new(NodeOf(new NullNode()), RuleOf(new EndStateDeterminant()));

	[Fact]
	public void NullNodeIsMadeAndStepped()
	{
		NullNode node = new();
		node.Start();
		node.End();
		Assert.NotEqual(IntPtr.Zero, node.Pointer);
	}

	[Fact]
	public void NullNodeEvaluatesAsDone()
	{
		NullNode node = new();
		Assert.True(node.Evaluate(0.1f));
		Assert.True(NodeOf(node).Evaluate(0.1f));
	}

	[Fact]
	public void EndStateDeterminantHasNoNextState()
	{
		Assert.Null(new EndStateDeterminant().ToNextState());
	}

	[Fact]
	public void StateStoresItsNodeAndRule()
	{
		INode node = NodeOf(new NullNode());
		INextStateDeterminant rule = RuleOf(new EndStateDeterminant());
		State state = new(node, rule);
		Assert.Equal(node.Pointer, state.Node.Pointer);
		Assert.Equal(rule.Pointer, state.NextStateDeterminant.Pointer);
		// Writing null clears the native field, and reading it back gives null rather than a
		// wrapper.
		state.Node = null;
		Assert.Null(state.Node);
		state.NextStateDeterminant = null;
		Assert.Null(state.NextStateDeterminant);
		state.Node = node;
		Assert.Equal(node.Pointer, state.Node.Pointer);
	}

	[Fact]
	public void InterfaceProxiesRunTheObjectsOwnClass()
	{
		INode node = NodeOf(new NullNode());
		node.Start();
		node.End();
		Assert.Null(RuleOf(new EndStateDeterminant()).ToNextState());
	}

	[Fact]
	public void StateMachineStartsFromItsEntryAndEnds()
	{
		State entry = NewState();
		StateMachine machine = new(entry);
		// Wrappers are compared by Pointer, their native identity, not by wrapper reference.
		Assert.Equal(entry.Pointer, machine._entryNode.Pointer);
		Assert.Null(machine._currentState);
		machine.Start();
		Assert.Equal(entry.Pointer, machine._currentState.Pointer);
		machine.End();
		Assert.Null(machine._currentState);
		State other = NewState();
		machine._entryNode = other;
		machine._currentState = other;
		Assert.Equal(other.Pointer, machine._entryNode.Pointer);
		Assert.Equal(other.Pointer, machine._currentState.Pointer);
	}

	[Fact]
	public void StateMachineUpdatesToItsEnd()
	{
		StateMachine machine = new(NewState());
		machine.Start();
		// One update finishes the node, finds no next state and clears the current state.
		Assert.True(machine.Update(0.1f));
		Assert.Null(machine._currentState);
	}

	[Fact]
	public void UpdateWithNoCurrentStateIsDone()
	{
		// Without Start there is no current state, and Update reports done.
		Assert.True(new StateMachine(NewState()).Update(0.1f));
	}

	[Fact]
	public void WrapperOverAnExistingObjectReadsTheSameFields()
	{
		State entry = NewState();
		StateMachine machine = new(entry);
		// A second wrapper over the same pointer reads the fields set through the first.
		StateMachine again = new(IL2CPP.Il2CppObjectBaseToPtrNotNull(machine));
		Assert.Equal(entry.Pointer, again._entryNode.Pointer);
		Assert.Equal(entry.Node.Pointer, new State(entry.Pointer).Node.Pointer);
	}

	[Fact]
	public void ErrorsSurfaceAsManagedExceptions()
	{
		// A zero pointer fails on the managed side as NullReferenceException.
		Assert.Throws<NullReferenceException>(() => new State(IntPtr.Zero).Node);
		Assert.Throws<NullReferenceException>(() => new INode(IntPtr.Zero).Start());
		Assert.Throws<NullReferenceException>(() => new StateMachine(IntPtr.Zero).End());
		Assert.Throws<NullReferenceException>(() => new StateMachine(IntPtr.Zero).Update(0.1f));
		Assert.Throws<NullReferenceException>(() => new INode(IntPtr.Zero).Evaluate(0.1f));
		Assert.Throws<NullReferenceException>(() => new NullNode(IntPtr.Zero).Evaluate(0.1f));
		// The null entry fails only inside Start, where the error arrives as Il2CppException
		// naming the native exception type.
		Il2CppException error = Assert.Throws<Il2CppException>(() => new StateMachine((State)null).Start());
		Assert.Contains("System.NullReferenceException", error.Message);
	}
}
