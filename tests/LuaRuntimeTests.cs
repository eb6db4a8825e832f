/*
 * Exercises the Lua bindings against live components: method calls, field reads and writes, enum
 * tables, tables converted to Color and Vector2, Lua functions stored in delegate fields, and the
 * messages thrown for bad calls. Each test starts from a freshly bound state, and C# integers come
 * back as long while floats come back as double.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI.Extensions;
using DanielSnap;
using Xunit;

public class LuaRuntimeTests
{
	/// <summary>
	/// Lua prefix that finds the chart component by its type name and stores it in a local, so any
	/// chunk appended to it can use chart.
	/// </summary>
	const string Chart = "local chart = UnityEngine.GameObject.Find('Chart'):GetComponent('TFTRadarChart') ";

	static LuaState WithChart()
	{
		LuaState L = Scene.Bound();
		Scene.Add<TFTRadarChart>("Chart");
		return L;
	}

	[Fact]
	public void MethodCallAndVarThroughWrap()
	{
		LuaState L = WithChart();
		// NewSide(5) leaves five values, the first being 1. fillPercent is a float field, so it
		// returns as the double 0.5.
		object[] r = L.DoString(Chart + "chart:NewSide(5) chart.fillPercent = 0.5 return chart.fillPercent, chart.values.Length, chart.values[0]");
		Assert.Equal(0.5, r[0]);
		Assert.Equal(5L, r[1]);
		Assert.Equal(1.0, r[2]);
		Assert.Equal(0.5f, GameObject.Find("Chart").GetComponent<TFTRadarChart>().fillPercent);
	}

	[Fact]
	public void EnumValuesFromTheirTable()
	{
		LuaState L = Scene.Bound();
		// The two TweenType enums are separate types. tostring gives the member name, and
		// IntToEnum(1) maps back to linear.
		object[] r = L.DoString("local T = EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType " +
			"return tostring(T.easeInQuad), T.linear == T.linear, T.IntToEnum(1) == T.linear, T.linear == T.spring, tostring(EnhancedUI.EnhancedScroller.Tween.TweenType.spring)");
		Assert.Equal(new object[] { "easeInQuad", true, true, false, "spring" }, r);
	}

	[Fact]
	public void VectorAndColorAsTables()
	{
		LuaState L = WithChart();
		object[] r = L.DoString(Chart + "chart.lineColor = {r = 1, g = 0.5, b = 0, a = 1} local c = chart.lineColor return c.r, c.g, c.a");
		Assert.Equal(new object[] { 1.0, 0.5, 1.0 }, r);
		SimpleScrollSnap snap = Scene.Add<SimpleScrollSnap>("Paged", false);
		LuaFunction set = L.DoString("return function(s) s.size = {x = 10, y = 20} return s.size.y end")[0] as LuaFunction;
		Assert.Equal(20.0, set.Call(snap)[0]);
		Assert.Equal(new Vector2(10f, 20f), snap.size);
	}

	[Fact]
	public void LuaFunctionInDelegateVarIsCalledFromCSharp()
	{
		LuaState L = Scene.Bound();
		SimpleScrollSnap snap = Scene.Add<SimpleScrollSnap>("Snap", false);
		// Returns whether reading the delegate field gives back the same Lua function, both
		// directly and inside a coroutine.
		LuaFunction setup = (LuaFunction)L.DoString("got = nil local f = function(i) got = i end return function(s) s.onPanelSelected = f return s.onPanelSelected == f and coroutine.wrap(function() return s.onPanelSelected == f end)() end")[0];
		Assert.Equal(true, setup.Call(snap)[0]);
		// Invoking the C# delegate runs the Lua closure, which stores its argument in the global
		// got.
		snap.onPanelSelected(3);
		Assert.Equal(3L, L.DoString("return got")[0]);
	}

	[Fact]
	public void ErrorsAreCatchableAndLeaveTheStateUsable()
	{
		LuaState L = WithChart();
		Scene.Scroller("Scroller");
		const string Scroller = "local s = UnityEngine.GameObject.Find('Scroller'):GetComponent('EnhancedScroller') ";
		Assert.Contains("takes '1' arguments (expected 2)", Scene.Error(L, Chart + "chart:NewSide()"));
		// A value from the other TweenType enum is rejected, even though both enums have a linear
		// member.
		Assert.Contains("EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType expected", Scene.Error(L, Scroller + "s.snapTweenType = EnhancedUI.EnhancedScroller.Tween.TweenType.linear"));
		Assert.Contains("boolean expected, got number", Scene.Error(L, Chart + "chart.isFill = 1"));
		Assert.Contains("read-only", Scene.Error(L, Scroller + "s.ScrollSize = 1"));
		Assert.Contains("'nothing' does not exist", Scene.Error(L, Chart + "return chart.nothing"));
		// Instance fields cannot be reached through the type table, so indexing it gives nil.
		Assert.Contains("attempt to index isFill on a nil value", Scene.Error(L, "return UnityEngine.UI.Extensions.TFTRadarChart.isFill"));
		Assert.Contains("at least 3 sides", Scene.Error(L, Chart + "chart:NewSide(2)"));
		// After seven caught errors, the chart can still be written and read.
		Assert.Equal(true, L.DoString(Chart + "chart.isFill = true return chart.isFill")[0]);
	}
}
