/*
 * Exposes List<Vector2> to Lua under the name List_UnityEngine_Vector2, with New, Add and
 * tostring. New accepts only a call with no arguments. Add needs exactly the list and one value,
 * reads that value through ToVector2 and appends it. Exceptions from either become Lua errors
 * through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class System_Collections_Generic_List_UnityEngine_Vector2Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(List<UnityEngine.Vector2>), typeof(System.Object), "List_UnityEngine_Vector2");
		L.RegFunction("Add", Add);
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_UnityEngine_Vector2);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				List<UnityEngine.Vector2> obj = new List<UnityEngine.Vector2>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises this Lua error instead of building a
				// list.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<UnityEngine.Vector2>.New");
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
			ToLua.CheckArgsCount(L, 2);
			List<UnityEngine.Vector2> obj = (List<UnityEngine.Vector2>)ToLua.CheckObject(L, 1, typeof(List<UnityEngine.Vector2>));
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Add(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
