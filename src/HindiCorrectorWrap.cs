/*
 * Exposes HindiCorrector, a plain C# class rather than a Unity object, to Lua. It therefore gets a
 * zero-argument New constructor and no __eq metamethod. InitGSUBList takes two string lists,
 * Correct maps one string to another and returns it as a Lua string, and Instance is a read-only
 * static field.
 */
using System;
using LuaInterface;

public class HindiCorrectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HindiCorrector), typeof(System.Object), null);
		L.RegFunction("InitGSUBList", InitGSUBList);
		L.RegFunction("Correct", Correct);
		L.RegFunction("New", _CreateHindiCorrector);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHindiCorrector(System.IntPtr L)
	{
		try
		{
			// Any argument rejects the call, so HindiCorrector.New(x) raises the constructor error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HindiCorrector obj = new HindiCorrector();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HindiCorrector.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGSUBList(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HindiCorrector obj = (HindiCorrector)ToLua.CheckObject<HindiCorrector>(L, 1);
			// Slots 2 and 3 are each checked as a C# List<string> object before both are passed to
			// InitGSUBList in that order.
			System.Collections.Generic.List<System.String> normalList = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			System.Collections.Generic.List<System.String> reverse = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<System.String>));
			obj.InitGSUBList(normalList, reverse);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Correct(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HindiCorrector obj = (HindiCorrector)ToLua.CheckObject<HindiCorrector>(L, 1);
			// CheckString raises a Lua error when slot 2 cannot be read as a string.
			string logical = ToLua.CheckString(L, 2);
			string o = obj.Correct(logical);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// The static instance is pushed through the general object path, the same one New
			// uses.
			ToLua.PushObject(L, HindiCorrector.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
