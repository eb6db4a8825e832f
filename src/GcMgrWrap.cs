/*
 * Binds GcMgr to Lua. Each method checks its stack slots and forwards to the component.
 * ReleaseUnused picks its overload from the argument count alone, and Instance is exposed as a
 * read-only static field.
 */
using System;
using LuaInterface;

public class GcMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GcMgr), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("DoGc", DoGc);
		L.RegFunction("DoGcForLua", DoGcForLua);
		L.RegFunction("ReleaseUnused", ReleaseUnused);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoGc(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GcMgr obj = (GcMgr)ToLua.CheckObject<GcMgr>(L, 1);
			obj.DoGc();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoGcForLua(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GcMgr obj = (GcMgr)ToLua.CheckObject<GcMgr>(L, 1);
			// The Lua function in slot 2 is wrapped as a LuaFunction reference and passed to
			// DoGcForLua.
			LuaFunction func = ToLua.CheckLuaFunction(L, 2);
			obj.DoGcForLua(func);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseUnused(System.IntPtr L)
	{
		try
		{
			// Overloads are told apart by stack size only. obj:ReleaseUnused() gives a count of 1
			// and passes a null callback. obj:ReleaseUnused(f) gives 2 and converts f to an
			// Action. A count of 0, or 3 or more, falls through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GcMgr obj = (GcMgr)ToLua.CheckObject<GcMgr>(L, 1);
				obj.ReleaseUnused(null);
				return 0;
			}
			else if (count == 2)
			{
				GcMgr obj = (GcMgr)ToLua.CheckObject<GcMgr>(L, 1);
				System.Action _action = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
				obj.ReleaseUnused(_action);
				return 0;
			}
			// The receiver's type is checked only inside the matched branch, so a wrong count is
			// reported before the receiver is examined.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: GcMgr.ReleaseUnused");
		}
		catch (Exception e)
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
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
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
			ToLua.Push(L, GcMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
