/*
 * Binds the GameMgr component to Lua. Each callback checks the receiver and arguments on the
 * stack, forwards to the matching GameMgr member and pushes any result. Instance is a read-only
 * static field that takes no receiver. Calls with no result report zero values; IsHotfix and
 * Instance report one.
 */
using System;
using LuaInterface;

public class GameMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameMgr), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("RestartLua", RestartLua);
		L.RegFunction("SetHotfix", SetHotfix);
		L.RegFunction("IsHotfix", IsHotfix);
		L.RegFunction("Quit", Quit);
		L.RegFunction("DoBestHTTPCor", DoBestHTTPCor);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RestartLua(IntPtr L)
	{
		try
		{
			// Slot 1 must be a GameMgr, so a dot call without the receiver fails the count check.
			ToLua.CheckArgsCount(L, 1);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			obj.RestartLua();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHotfix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			// luaL_checkboolean raises a Lua error unless slot 2 holds a Lua boolean.
			bool isHotfix = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetHotfix(isHotfix);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHotfix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			bool o = obj.IsHotfix();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			obj.Quit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoBestHTTPCor(IntPtr L)
	{
		try
		{
			// Three slots are required: the GameMgr, a BestHTTP HTTPRequest object and a Lua
			// function. The function is wrapped as a LuaFunction reference and handed to GameMgr
			// together with the request.
			ToLua.CheckArgsCount(L, 3);
			GameMgr obj = (GameMgr)ToLua.CheckObject<GameMgr>(L, 1);
			BestHTTP.HTTPRequest req = (BestHTTP.HTTPRequest)ToLua.CheckObject(L, 2, typeof(BestHTTP.HTTPRequest));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			obj.DoBestHTTPCor(req, func);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison is the same as the Tween wrapper's __eq: UnityEngine.Object's
			// overloaded ==.
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// GameMgr.Instance is read again on every access from Lua, so scripts always see its
			// current value.
			ToLua.Push(L, GameMgr.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
