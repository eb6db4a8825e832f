/*
 * Tests the Tween component and ScrollerCellView tweening from Lua. The tests cover how
 * TweenPosition steps its values for each easing type and how TweenStart runs over frames and
 * cancels a running tween. They also check that destroying a cell passes its Lua target to its
 * destroy callback.
 */
using EnhancedUI.EnhancedScroller;
using LuaInterface;
using UnityEngine;
using Xunit;

public class TweenTests
{
	/// <summary>
	/// Sets the globals tween, cell and T for later chunks.
	/// </summary>
	const string Find = "local go = UnityEngine.GameObject.Find('Cell') tween = go:GetComponent('Tween') cell = go:GetComponent('ScrollerCellView') T = EnhancedUI.EnhancedScroller.Tween.TweenType ";

	static LuaState WithCell()
	{
		LuaState L = Scene.Bound();
		GameObject cell = new GameObject("Cell");
		cell.AddComponent<Tween>();
		cell.AddComponent<ScrollerCellView>();
		L.DoString(Find);
		return L;
	}

	// Steps a TweenPosition from 0 to 10 over the duration; returns the values seen, then "done" if it completed.
	const string Steps = "local function steps(type, duration) local seen = {} " +
		"local e = tween:TweenPosition(type, 0, 10, duration, function(v, p) seen[#seen + 1] = v end, function() seen[#seen + 1] = 'done' end) " +
		"while e:MoveNext() do end return seen end ";

	[Fact]
	public void LinearStepsEvenlyToTheEndThenCompletes()
	{
		LuaState L = WithCell();
		// Stepping the enumerator by hand over 4/60 gives four values, 2.5, 5, 7.5 and 10,
		// followed by done.
		object[] r = L.DoString(Steps + "local s = steps(T.linear, 4 / 60) return #s, s[1], s[2], s[3], s[4], s[5]");
		Assert.Equal(5L, r[0]);
		for (int i = 0; i < 3; i++) Assert.Equal(2.5 * (i + 1), (double)r[i + 1], 3);
		Assert.Equal(10.0, r[4]);
		Assert.Equal("done", r[5]);
	}

	[Fact]
	public void EasingAndImmediate()
	{
		LuaState L = WithCell();
		// easeInQuad's first value is below linear's. immediate gives the end value and then done,
		// with no steps in between.
		object[] r = L.DoString(Steps + "local q, l = steps(T.easeInQuad, 2 / 60), steps(T.linear, 2 / 60) local i = steps(T.immediate, 1) " +
			"return q[1] < l[1], #i, i[1], i[2]");
		Assert.Equal(new object[] { true, 2L, 10.0, "done" }, r);
	}

	[Fact]
	public void TweenStartRunsOverFramesAndARestartStopsTheFirst()
	{
		LuaState L = WithCell();
		L.DoString("first, second = {}, {} " +
			"cell:TweenStart(T.linear, 0, 10, 3 / 60, function(v) first[#first + 1] = v end, function() first.done = true end)");
		// One frame runs before the second tween starts.
		Scene.Frames(1);
		L.DoString("cell:TweenStart(T.linear, 20, 30, 3 / 60, function(v) second[#second + 1] = v end, function() second.done = true end)");
		Scene.Frames(5);
		object[] r = L.DoString("return #first, first.done, #second, second[#second], second.done");
		// The first tween stops after two values and never completes; the second runs to 30 and
		// completes.
		Assert.Equal(new object[] { 2L, null, 3L, 30.0, true }, r);
	}

	[Fact]
	public void DestroyingTheCellCallsOnDestroyWithItsTarget()
	{
		LuaState L = WithCell();
		L.DoString("cell.luaTarget = {name = 'row'} cell.luaOnDestroyFn = function(t) destroyed = t.name end");
		// luaTarget can also be read from inside a coroutine.
		Assert.Equal("row", L.DoString("return coroutine.wrap(function() return cell.luaTarget.name end)()")[0]);
		// Destroying the object calls luaOnDestroyFn with luaTarget.
		Object.Destroy(GameObject.Find("Cell"));
		Assert.Equal("row", L.DoString("return destroyed")[0]);
	}

	[Fact]
	public void ANonFunctionCallbackIsALuaError()
	{
		LuaState L = WithCell();
		Assert.Contains("LuaInterface.LuaFunction expected", Scene.Error(L, "cell:TweenStart(T.linear, 0, 1, 1, 5, nil)"));
		Assert.Contains("expected", Scene.Error(L, "tween:TweenPosition(T.linear, 0, 1, 1, {}, function() end)"));
	}
}
