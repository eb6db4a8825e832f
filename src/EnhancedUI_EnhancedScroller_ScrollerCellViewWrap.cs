/*
 * Exposes ScrollerCellView to Lua. Register declares the class with EnhancedScrollerCellView as
 * its Lua base, then binds one method, equality and tostring metamethods, and two read-write
 * fields, each to a static callback. Every callback reads its inputs from the Lua stack, with the
 * cell view at index 1, and acts on the C# object. It returns how many values it pushed back, and
 * turns any exception into a Lua error so it cannot escape into native code.
 */
using System;
using LuaInterface;

public class EnhancedUI_EnhancedScroller_ScrollerCellViewWrap
{
	public static void Register(LuaState L)
	{
		// The second type is recorded as the Lua base class; every RegFunction and RegVar call
		// must come between BeginClass and EndClass to belong to this class.
		L.BeginClass(typeof(EnhancedUI.EnhancedScroller.ScrollerCellView), typeof(EnhancedUI.EnhancedScroller.EnhancedScrollerCellView));
		L.RegFunction("TweenStart", TweenStart);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("luaTarget", get_luaTarget, set_luaTarget);
		L.RegVar("luaOnDestroyFn", get_luaOnDestroyFn, set_luaOnDestroyFn);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TweenStart(IntPtr L)
	{
		try
		{
			// Seven slots means the cell view plus the six arguments of TweenStart; any other
			// count raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 7);
			EnhancedUI.EnhancedScroller.ScrollerCellView obj = (EnhancedUI.EnhancedScroller.ScrollerCellView)ToLua.CheckObject<EnhancedUI.EnhancedScroller.ScrollerCellView>(L, 1);
			EnhancedUI.EnhancedScroller.Tween.TweenType arg0 = (EnhancedUI.EnhancedScroller.Tween.TweenType)ToLua.CheckObject(L, 2, typeof(EnhancedUI.EnhancedScroller.Tween.TweenType));
			// Lua numbers arrive as double and are narrowed to float here and in the next two
			// reads, so extra precision is dropped.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
			LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
			obj.TweenStart(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// nil; a value that is not a Unity object fails the cast and becomes a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaTable ret = ((EnhancedUI.EnhancedScroller.ScrollerCellView)o).luaTarget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o along lets the error path report a nil cell view with this message when
			// the cast or field read fails.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaOnDestroyFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCellView)o).luaOnDestroyFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaOnDestroyFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCellView obj = (EnhancedUI.EnhancedScroller.ScrollerCellView)o;
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaOnDestroyFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCellView obj = (EnhancedUI.EnhancedScroller.ScrollerCellView)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaOnDestroyFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaOnDestroyFn on a nil value");
		}
	}
}
