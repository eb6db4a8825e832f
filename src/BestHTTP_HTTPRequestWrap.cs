/*
 * Exposes HTTPRequest to Lua as a class with a New function. New takes exactly one string and
 * builds the request from new Uri(string). Any exception, such as one from a malformed URI,
 * becomes a Lua error through toluaL_exception instead of crossing into native code.
 */
using System;
using LuaInterface;

public class BestHTTP_HTTPRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestHTTP.HTTPRequest), typeof(System.Object));
		L.RegFunction("New", _CreateBestHTTP_HTTPRequest);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBestHTTP_HTTPRequest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			BestHTTP.HTTPRequest obj = new BestHTTP.HTTPRequest(new Uri(arg0));
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
