/*
 * Exposes a Unity EnhancedScroller component to Lua scripts through the ToLua binding layer.
 * Register builds the Lua class table, binding each Lua method name to a static callback and each
 * field or property name to a getter and, where one exists, a setter. Each callback reads its
 * arguments from the Lua stack by position, with the scroller at position 1. It then calls the
 * matching C# member, pushes any result and returns how many values it pushed. Every callback
 * catches C# exceptions and passes them to LuaDLL.toluaL_exception, so they surface in Lua as
 * errors instead of escaping across the native call boundary.
 */
using System;
using UnityEngine;
using LuaInterface;
using EnhancedUI.EnhancedScroller;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Holds no state of its own; all data lives on the EnhancedScroller instance passed in from Lua,
/// and the class only converts between Lua stack values and C# types.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScrollerWrap {
	/// <summary>
	/// Must run while the LuaState is being set up, before Lua code touches the type. The
	/// BeginClass and EndClass pair brackets every registration, so an entry placed outside it
	/// would not land on this class table.
	/// </summary>
	public static void Register(LuaState L) {
		// Naming MonoBehaviour as the base lets Lua lookups of names not registered here fall
		// through to the base class binding.
		L.BeginClass(typeof(EnhancedScroller), typeof(MonoBehaviour));
		// Each RegFunction maps a Lua name to a static callback. Lua calls these with colon
		// syntax, which places the scroller at stack position 1, ahead of the explicit arguments.
		L.RegFunction("GetCellView", GetCellView);
		L.RegFunction("ReloadData", ReloadData);
		L.RegFunction("RefreshActiveCellViews", RefreshActiveCellViews);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("ClearActive", ClearActive);
		L.RegFunction("ClearRecycled", ClearRecycled);
		L.RegFunction("ToggleLoop", ToggleLoop);
		L.RegFunction("IgnoreLoopJump", IgnoreLoopJump);
		L.RegFunction("SetScrollPositionImmediately", SetScrollPositionImmediately);
		L.RegFunction("JumpToDataIndex", JumpToDataIndex);
		L.RegFunction("Snap", Snap);
		L.RegFunction("GetScrollPositionForCellViewIndex", GetScrollPositionForCellViewIndex);
		L.RegFunction("GetScrollPositionForDataIndex", GetScrollPositionForDataIndex);
		L.RegFunction("GetCellViewIndexAtPosition", GetCellViewIndexAtPosition);
		L.RegFunction("GetCellViewAtDataIndex", GetCellViewAtDataIndex);
		L.RegFunction("StopTween", StopTween);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		// Installed as the __eq metamethod, so a == b between two wrapped scrollers in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		// Uses the shared ToLua string conversion, so tostring() and print work on a scroller.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. Reading scroller.name in
		// Lua calls the getter, and assigning to it calls the setter.
		L.RegVar("scrollDirection", get_scrollDirection, set_scrollDirection);
		L.RegVar("spacing", get_spacing, set_spacing);
		L.RegVar("padding", get_padding, set_padding);
		L.RegVar("loopWhileDragging", get_loopWhileDragging, set_loopWhileDragging);
		L.RegVar("maxVelocity", get_maxVelocity, set_maxVelocity);
		L.RegVar("snapping", get_snapping, set_snapping);
		L.RegVar("snapVelocityThreshold", get_snapVelocityThreshold, set_snapVelocityThreshold);
		L.RegVar("snapWatchOffset", get_snapWatchOffset, set_snapWatchOffset);
		L.RegVar("snapJumpToOffset", get_snapJumpToOffset, set_snapJumpToOffset);
		L.RegVar("snapCellCenterOffset", get_snapCellCenterOffset, set_snapCellCenterOffset);
		L.RegVar("snapUseCellSpacing", get_snapUseCellSpacing, set_snapUseCellSpacing);
		L.RegVar("snapTweenType", get_snapTweenType, set_snapTweenType);
		L.RegVar("snapTweenTime", get_snapTweenTime, set_snapTweenTime);
		L.RegVar("snapWhileDragging", get_snapWhileDragging, set_snapWhileDragging);
		L.RegVar("cellViewVisibilityChanged", get_cellViewVisibilityChanged, set_cellViewVisibilityChanged);
		L.RegVar("cellViewWillRecycle", get_cellViewWillRecycle, set_cellViewWillRecycle);
		L.RegVar("scrollerScrolled", get_scrollerScrolled, set_scrollerScrolled);
		L.RegVar("scrollerSnapped", get_scrollerSnapped, set_scrollerSnapped);
		L.RegVar("scrollerScrollingChanged", get_scrollerScrollingChanged, set_scrollerScrollingChanged);
		L.RegVar("scrollerTweeningChanged", get_scrollerTweeningChanged, set_scrollerTweeningChanged);
		L.RegVar("cellViewInstantiated", get_cellViewInstantiated, set_cellViewInstantiated);
		L.RegVar("cellViewReused", get_cellViewReused, set_cellViewReused);
		// The underscored field and the ScrollPosition property further down are registered as
		// separate entries. Lua code reaches whichever member it names, and a write to one runs
		// only that member's C# code.
		L.RegVar("_scrollPosition", get__scrollPosition, set__scrollPosition);
		L.RegVar("lookAheadBefore", get_lookAheadBefore, set_lookAheadBefore);
		L.RegVar("lookAheadAfter", get_lookAheadAfter, set_lookAheadAfter);
		L.RegVar("Delegate", get_Delegate, set_Delegate);
		L.RegVar("ScrollPosition", get_ScrollPosition, set_ScrollPosition);
		// Passing null as the setter makes the entry read-only from Lua. This holds for ScrollSize
		// and for every later entry with a null second callback.
		L.RegVar("ScrollSize", get_ScrollSize, null);
		L.RegVar("NormalizedScrollPosition", get_NormalizedScrollPosition, null);
		L.RegVar("Loop", get_Loop, set_Loop);
		L.RegVar("ScrollbarVisibility", get_ScrollbarVisibility, set_ScrollbarVisibility);
		L.RegVar("Velocity", get_Velocity, set_Velocity);
		L.RegVar("LinearVelocity", get_LinearVelocity, set_LinearVelocity);
		L.RegVar("IsScrolling", get_IsScrolling, null);
		L.RegVar("IsTweening", get_IsTweening, null);
		L.RegVar("StartCellViewIndex", get_StartCellViewIndex, null);
		L.RegVar("EndCellViewIndex", get_EndCellViewIndex, null);
		L.RegVar("StartDataIndex", get_StartDataIndex, null);
		L.RegVar("EndDataIndex", get_EndDataIndex, null);
		L.RegVar("NumberOfCells", get_NumberOfCells, null);
		L.RegVar("ScrollRect", get_ScrollRect, null);
		L.RegVar("ScrollRectSize", get_ScrollRectSize, null);
		L.RegVar("FirstPadder", get_FirstPadder, null);
		L.RegVar("LastPadder", get_LastPadder, null);
		L.RegVar("Container", get_Container, null);
		// Closes the class table opened by BeginClass, so later registrations on the LuaState no
		// longer target EnhancedScroller.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code under ahead-of-time
	/// compilation. Every callback here has the LuaCSFunction shape: it takes the Lua state and
	/// returns the number of results left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCellView(IntPtr L) {
		try {
			// The count includes the scroller itself. A Lua call scroller:GetCellView(view) has
			// exactly 2 stack entries, and any other count raises a Lua error before the scroller
			// is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error if position 1 is not an EnhancedScroller, which
			// guards the cast that follows.
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			EnhancedScrollerCellView arg0 = (EnhancedScrollerCellView)ToLua.CheckObject<EnhancedScrollerCellView>(L, 2);
			EnhancedScrollerCellView o = obj.GetCellView(arg0);
			// ToLua.Push wraps the returned Unity object as userdata for Lua; a null result
			// reaches Lua as nil.
			ToLua.Push(L, o);
			// The return value tells Lua how many values on top of the stack are results: 1 here,
			// and 0 in the wrappers that return nothing.
			return 1;
		}
		catch(Exception e) {
			// Converts any C# exception, from the argument checks or from the scroller call, into
			// a Lua error, and returns what the Lua runtime expects from a callback that raised
			// one.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReloadData(IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which for a colon call is the
			// explicit arguments plus the scroller. scroller:ReloadData() gives 1, and
			// scroller:ReloadData(0.5) gives 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// The omitted float is passed as 0f, so scroller:ReloadData() behaves the same as
				// scroller:ReloadData(0).
				obj.ReloadData(0f);
				return 0;
			}
			else if (count == 2) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number and otherwise yields a
				// double. The double is narrowed to float, so digits beyond float precision are
				// dropped.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.ReloadData(arg0);
				return 0;
			}
			// Reached for any count other than 1 or 2, for example scroller:ReloadData(0.5, true).
			// luaL_throw raises a Lua error carrying this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.ReloadData");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshActiveCellViews(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.RefreshActiveCellViews();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.ClearAll();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearActive(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.ClearActive();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearRecycled(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.ClearRecycled();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToggleLoop(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.ToggleLoop();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IgnoreLoopJump(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IgnoreLoopJump(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetScrollPositionImmediately(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetScrollPositionImmediately(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToDataIndex(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 2) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				// The data index arrives as a Lua number and is cast to int, which drops the
				// fraction toward zero: 3.7 becomes 3, and -1.5 becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.JumpToDataIndex(arg0);
				return 0;
			}
			else if (count == 3) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Every float in this chain comes from luaL_checknumber, so a nil placed at any of
				// these positions raises a Lua error.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.JumpToDataIndex(arg0, arg1);
				return 0;
			}
			else if (count == 4) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.JumpToDataIndex(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// Enum parameters are read with CheckObject against the enum's type, so Lua must
				// pass a value that ToLua recognises as a TweenType.
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				// The float at position 7 follows the TweenType, so the Lua arguments must keep
				// this exact order for the checks to pass.
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				// CheckDelegate turns the Lua function at position 8 into a C# Action; when the
				// scroller invokes that Action, the Lua function runs.
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				// The loop jump direction at position 9 is checked against LoopJumpDirectionEnum,
				// in the same way as the TweenType at position 6.
				EnhancedScroller.LoopJumpDirectionEnum arg7 = (EnhancedScroller.LoopJumpDirectionEnum)ToLua.CheckObject(L, 9, typeof(EnhancedScroller.LoopJumpDirectionEnum));
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else if (count == 10) {
				EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				EnhancedScroller.TweenType arg4 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 6, typeof(EnhancedScroller.TweenType));
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				Action arg6 = (Action)ToLua.CheckDelegate<Action>(L, 8);
				EnhancedScroller.LoopJumpDirectionEnum arg7 = (EnhancedScroller.LoopJumpDirectionEnum)ToLua.CheckObject(L, 9, typeof(EnhancedScroller.LoopJumpDirectionEnum));
				// The tenth stack value must be a real Lua boolean, checked the same way as the
				// one at position 5.
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				obj.JumpToDataIndex(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				return 0;
			}
			// Reached with fewer than 2 or more than 10 stack values. A call such as
			// scroller:JumpToDataIndex() with no index fails here without calling the scroller.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: EnhancedUI.EnhancedScroller.EnhancedScroller.JumpToDataIndex");
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Snap(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			obj.Snap();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScrollPositionForCellViewIndex(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			EnhancedScroller.CellViewPositionEnum arg1 = (EnhancedScroller.CellViewPositionEnum)ToLua.CheckObject(L, 3, typeof(EnhancedScroller.CellViewPositionEnum));
			float o = obj.GetScrollPositionForCellViewIndex(arg0, arg1);
			// The float result is widened to a double for Lua, and that conversion keeps its value
			// exactly.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScrollPositionForDataIndex(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			EnhancedScroller.CellViewPositionEnum arg1 = (EnhancedScroller.CellViewPositionEnum)ToLua.CheckObject(L, 3, typeof(EnhancedScroller.CellViewPositionEnum));
			float o = obj.GetScrollPositionForDataIndex(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCellViewIndexAtPosition(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetCellViewIndexAtPosition(arg0);
			// Int results here and in the index getters go through lua_pushinteger; float results
			// go through lua_pushnumber.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCellViewAtDataIndex(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			EnhancedScrollerCellView o = obj.GetCellViewAtDataIndex(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopTween(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			EnhancedScroller.TweenStop arg0 = (EnhancedScroller.TweenStop)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.TweenStop));
			obj.StopTween(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			EnhancedScroller obj = (EnhancedScroller)ToLua.CheckObject<EnhancedScroller>(L, 1);
			PointerEventData arg0 = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a Unity object fails at the cast
			// and reaches Lua as an error through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's own == operator, so a destroyed component compares equal
			// to null, unlike a plain reference comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollDirection(IntPtr L) {
		// Starting with null lets the catch block see whether the receiver was read. When it is
		// null or compares equal to null, toluaL_exception reports the message given here instead
		// of the raw exception text.
		object o = null;

		try {
			// ToObject takes position 1 without a type check. A wrong type fails at the cast below
			// with an InvalidCastException, and a nil receiver fails on member access with a
			// NullReferenceException; both are caught.
			o = ToLua.ToObject(L, 1);
			EnhancedScroller.ScrollDirectionEnum ret = ((EnhancedScroller)o).scrollDirection;
			// Enum values go through ToLua.Push, so Lua receives a value it can hand back to the
			// setter or to the methods that check for this enum type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spacing(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).spacing;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			RectOffset ret = ((EnhancedScroller)o).padding;
			// RectOffset is a plain class rather than a Unity object, so it is pushed with
			// PushObject.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loopWhileDragging(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).loopWhileDragging;
			// Boolean members use lua_pushboolean, so Lua receives true or false.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopWhileDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxVelocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).maxVelocity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxVelocity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapping(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).snapping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapVelocityThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).snapVelocityThreshold;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapVelocityThreshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapWatchOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).snapWatchOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWatchOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapJumpToOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).snapJumpToOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapCellCenterOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).snapCellCenterOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapCellCenterOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapUseCellSpacing(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).snapUseCellSpacing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapUseCellSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapTweenType(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller.TweenType ret = ((EnhancedScroller)o).snapTweenType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapTweenTime(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).snapTweenTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_snapWhileDragging(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).snapWhileDragging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWhileDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewVisibilityChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// Delegate members go through the ToLua.Push overload for delegates, so Lua receives
			// the callback currently stored on the scroller.
			CellViewVisibilityChangedDelegate ret = ((EnhancedScroller)o).cellViewVisibilityChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewVisibilityChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewWillRecycle(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			CellViewWillRecycleDelegate ret = ((EnhancedScroller)o).cellViewWillRecycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewWillRecycle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollerScrolled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ScrollerScrolledDelegate ret = ((EnhancedScroller)o).scrollerScrolled;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrolled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollerSnapped(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ScrollerSnappedDelegate ret = ((EnhancedScroller)o).scrollerSnapped;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerSnapped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollerScrollingChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ScrollerScrollingChangedDelegate ret = ((EnhancedScroller)o).scrollerScrollingChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrollingChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollerTweeningChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ScrollerTweeningChangedDelegate ret = ((EnhancedScroller)o).scrollerTweeningChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerTweeningChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewInstantiated(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			CellViewInstantiated ret = ((EnhancedScroller)o).cellViewInstantiated;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewInstantiated on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellViewReused(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			CellViewReused ret = ((EnhancedScroller)o).cellViewReused;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewReused on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__scrollPosition(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// Reads the underscored field directly, separately from the ScrollPosition property
			// getter further down.
			float ret = ((EnhancedScroller)o)._scrollPosition;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _scrollPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAheadBefore(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).lookAheadBefore;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAheadBefore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAheadAfter(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).lookAheadAfter;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAheadAfter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Delegate(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// The interface-typed Delegate member is pushed with PushObject, like the other values
			// that are not Unity objects.
			IEnhancedScrollerDelegate ret = ((EnhancedScroller)o).Delegate;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delegate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollPosition(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).ScrollPosition;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollSize(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).ScrollSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NormalizedScrollPosition(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).NormalizedScrollPosition;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalizedScrollPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Loop(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).Loop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollbarVisibility(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller.ScrollbarVisibilityEnum ret = ((EnhancedScroller)o).ScrollbarVisibility;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Velocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// Vector2 is a struct, so Lua receives a copy. Changing it in Lua leaves the
			// scroller's velocity unchanged until the value is written back through the setter.
			Vector2 ret = ((EnhancedScroller)o).Velocity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Velocity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LinearVelocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).LinearVelocity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LinearVelocity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsScrolling(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).IsScrolling;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsScrolling on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsTweening(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			bool ret = ((EnhancedScroller)o).IsTweening;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTweening on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartCellViewIndex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// The index getters push their int values with lua_pushinteger.
			int ret = ((EnhancedScroller)o).StartCellViewIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartCellViewIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndCellViewIndex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((EnhancedScroller)o).EndCellViewIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndCellViewIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartDataIndex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((EnhancedScroller)o).StartDataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartDataIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndDataIndex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((EnhancedScroller)o).EndDataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndDataIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NumberOfCells(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			int ret = ((EnhancedScroller)o).NumberOfCells;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberOfCells on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollRect(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			ScrollRect ret = ((EnhancedScroller)o).ScrollRect;
			// ScrollRect is a Unity component, so Push wraps it as userdata for Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollRectSize(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			float ret = ((EnhancedScroller)o).ScrollRectSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollRectSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstPadder(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			LayoutElement ret = ((EnhancedScroller)o).FirstPadder;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstPadder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastPadder(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			LayoutElement ret = ((EnhancedScroller)o).LastPadder;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastPadder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Container(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			RectTransform ret = ((EnhancedScroller)o).Container;
			// PushSealed is the ToLua routine for sealed types such as RectTransform, and pushes
			// the value under its declared type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Container on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollDirection(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// The receiver comes from ToObject, so this cast is the first test of its type. A
			// non-scroller fails here, a nil receiver fails at the assignment, and both reach Lua
			// through the catch.
			EnhancedScroller obj = (EnhancedScroller)o;
			// The new value must carry the ScrollDirectionEnum type, so a value of another enum
			// type fails the check.
			EnhancedScroller.ScrollDirectionEnum arg0 = (EnhancedScroller.ScrollDirectionEnum)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.ScrollDirectionEnum));
			obj.scrollDirection = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spacing(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Lua passes doubles, and the cast to float narrows them; for example, 0.1 is stored
			// as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.spacing = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			RectOffset arg0 = (RectOffset)ToLua.CheckObject<RectOffset>(L, 2);
			obj.padding = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loopWhileDragging(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// As with IgnoreLoopJump, only a real Lua boolean passes; numbers and nil raise a Lua
			// error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.loopWhileDragging = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopWhileDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxVelocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxVelocity = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxVelocity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapping(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapping = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapVelocityThreshold(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapVelocityThreshold = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapVelocityThreshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapWatchOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapWatchOffset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWatchOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapJumpToOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapJumpToOffset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapJumpToOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapCellCenterOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapCellCenterOffset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapCellCenterOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapUseCellSpacing(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapUseCellSpacing = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapUseCellSpacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapTweenType(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			EnhancedScroller.TweenType arg0 = (EnhancedScroller.TweenType)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.TweenType));
			// The snap tween type is checked against TweenType, the same enum JumpToDataIndex
			// reads at position 6.
			obj.snapTweenType = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapTweenTime(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.snapTweenTime = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapTweenTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_snapWhileDragging(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.snapWhileDragging = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index snapWhileDragging on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewVisibilityChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// Assignment replaces the stored delegate rather than adding to it, so setting this
			// from Lua drops any handler previously attached on the C# side.
			CellViewVisibilityChangedDelegate arg0 = (CellViewVisibilityChangedDelegate)ToLua.CheckDelegate<CellViewVisibilityChangedDelegate>(L, 2);
			obj.cellViewVisibilityChanged = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewVisibilityChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewWillRecycle(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			CellViewWillRecycleDelegate arg0 = (CellViewWillRecycleDelegate)ToLua.CheckDelegate<CellViewWillRecycleDelegate>(L, 2);
			obj.cellViewWillRecycle = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewWillRecycle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollerScrolled(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerScrolledDelegate arg0 = (ScrollerScrolledDelegate)ToLua.CheckDelegate<ScrollerScrolledDelegate>(L, 2);
			obj.scrollerScrolled = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrolled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollerSnapped(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerSnappedDelegate arg0 = (ScrollerSnappedDelegate)ToLua.CheckDelegate<ScrollerSnappedDelegate>(L, 2);
			obj.scrollerSnapped = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerSnapped on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollerScrollingChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerScrollingChangedDelegate arg0 = (ScrollerScrollingChangedDelegate)ToLua.CheckDelegate<ScrollerScrollingChangedDelegate>(L, 2);
			obj.scrollerScrollingChanged = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerScrollingChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollerTweeningChanged(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			ScrollerTweeningChangedDelegate arg0 = (ScrollerTweeningChangedDelegate)ToLua.CheckDelegate<ScrollerTweeningChangedDelegate>(L, 2);
			obj.scrollerTweeningChanged = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollerTweeningChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewInstantiated(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The same replace-on-assign rule applies to every delegate setter in this class.
			CellViewInstantiated arg0 = (CellViewInstantiated)ToLua.CheckDelegate<CellViewInstantiated>(L, 2);
			obj.cellViewInstantiated = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewInstantiated on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellViewReused(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			CellViewReused arg0 = (CellViewReused)ToLua.CheckDelegate<CellViewReused>(L, 2);
			obj.cellViewReused = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellViewReused on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__scrollPosition(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Writes the underscored field directly, so none of the ScrollPosition property
			// setter's code takes part.
			obj._scrollPosition = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _scrollPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAheadBefore(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lookAheadBefore = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAheadBefore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAheadAfter(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lookAheadAfter = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAheadAfter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Delegate(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// The value must pass CheckObject as an IEnhancedScrollerDelegate before it is stored
			// as the scroller's Delegate.
			IEnhancedScrollerDelegate arg0 = (IEnhancedScrollerDelegate)ToLua.CheckObject<IEnhancedScrollerDelegate>(L, 2);
			obj.Delegate = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Delegate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScrollPosition(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Goes through the ScrollPosition property rather than the field written by
			// set__scrollPosition.
			obj.ScrollPosition = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Loop(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Loop = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScrollbarVisibility(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			EnhancedScroller.ScrollbarVisibilityEnum arg0 = (EnhancedScroller.ScrollbarVisibilityEnum)ToLua.CheckObject(L, 2, typeof(EnhancedScroller.ScrollbarVisibilityEnum));
			// The visibility value must carry the ScrollbarVisibilityEnum type before the property
			// is assigned.
			obj.ScrollbarVisibility = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollbarVisibility on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Velocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			// ToVector2 converts the Lua vector value at position 2 into a Vector2 struct, which
			// is then assigned as a whole.
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Velocity = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Velocity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LinearVelocity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			EnhancedScroller obj = (EnhancedScroller)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Narrowed to float, like the other numeric setters, before LinearVelocity is
			// assigned.
			obj.LinearVelocity = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LinearVelocity on a nil value");
		}
	}
}
