/*
 * Exposes List<string> to Lua as the class List_string, with a New constructor and Add. Each
 * callback reads its arguments from the Lua stack and returns how many results it pushed.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class System_Collections_Generic_List_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(List<System.String>), typeof(System.Object), "List_string");
		L.RegFunction("Add", Add);
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_string);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes zero arguments only; any other count raises a Lua error.
			if (count == 0)
			{
				List<System.String> obj = new List<System.String>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<System.String>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			// A Lua method call passes the list itself as argument 1, so list:Add(s) arrives with
			// a count of 2.
			ToLua.CheckArgsCount(L, 2);
			List<System.String> obj = (List<System.String>)ToLua.CheckObject(L, 1, typeof(List<System.String>));
			string arg0 = ToLua.CheckString(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
