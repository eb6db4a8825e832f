/*
 * Exposes TFTLine to Lua through the ToLua binding layer. Register declares the class under
 * MaskableGraphic and maps method names, equality, tostring and three properties to the static
 * callbacks below. Each callback reads its arguments from the Lua stack, calls into the TFTLine
 * instance, pushes any result and returns the number of values pushed. Every callback catches
 * exceptions and hands them to toluaL_exception, so they surface as Lua errors instead of crossing
 * the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI.Extensions;
using System.Collections.Generic;

public class UnityEngine_UI_Extensions_TFTLineWrap
{
	public static void Register(LuaState L)
	{
		// Passing MaskableGraphic as the base type lets Lua lookups fall back to the members bound
		// for that type.
		L.BeginClass(typeof(UnityEngine.UI.Extensions.TFTLine), typeof(UnityEngine.UI.MaskableGraphic));
		L.RegFunction("GetNode", GetNode);
		L.RegFunction("SetNodes", SetNodes);
		// Equality goes through op_Equality, which compares the operands as UnityEngine.Object.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("lineWidth", get_lineWidth, set_lineWidth);
		L.RegVar("nodePosArr", get_nodePosArr, set_nodePosArr);
		L.RegVar("nodeTf", get_nodeTf, set_nodeTf);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.TFTLine obj = (UnityEngine.UI.Extensions.TFTLine)ToLua.CheckObject<UnityEngine.UI.Extensions.TFTLine>(L, 1);
			// luaL_checknumber raises a Lua error for non-numbers; the cast to int truncates, so
			// 2.7 selects node 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.RectTransform o = obj.GetNode(arg0);
			ToLua.PushSealed(L, o);
			// One value was pushed, so Lua receives one return value.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNodes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.TFTLine obj = (UnityEngine.UI.Extensions.TFTLine)ToLua.CheckObject<UnityEngine.UI.Extensions.TFTLine>(L, 1);
			// The second argument is checked against List<Vector2>; a value of another type raises
			// an error.
			List<UnityEngine.Vector2> arg0 = (List<UnityEngine.Vector2>)ToLua.CheckObject(L, 2, typeof(List<UnityEngine.Vector2>));
			obj.SetNodes(arg0);
			// Returns zero because SetNodes gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so a destroyed object compares equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lineWidth(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver to toluaL_exception along
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If o is null, reading the property throws; the catch turns that into the nil-index
			// error.
			System.Single ret = ((UnityEngine.UI.Extensions.TFTLine)o).lineWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nodePosArr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector2[] ret = ((UnityEngine.UI.Extensions.TFTLine)o).nodePosArr;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodePosArr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nodeTf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform ret = ((UnityEngine.UI.Extensions.TFTLine)o).nodeTf;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeTf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lineWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTLine obj = (UnityEngine.UI.Extensions.TFTLine)o;
			// The Lua number arrives as a double and is narrowed to float.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lineWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nodePosArr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTLine obj = (UnityEngine.UI.Extensions.TFTLine)o;
			// CheckStructArray turns argument 2 into a Vector2 array before it is assigned.
			UnityEngine.Vector2[] arg0 = ToLua.CheckStructArray<UnityEngine.Vector2>(L, 2);
			obj.nodePosArr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodePosArr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nodeTf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTLine obj = (UnityEngine.UI.Extensions.TFTLine)o;
			// The value must check as a RectTransform before it is stored in nodeTf.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.nodeTf = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeTf on a nil value");
		}
	}
}
