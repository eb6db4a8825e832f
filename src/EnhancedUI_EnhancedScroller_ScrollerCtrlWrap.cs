/*
 * Exposes the ScrollerCtrl MonoBehaviour to Lua. Register binds two drag handlers, equality and
 * tostring metamethods, and fourteen read-write fields, pairing each field name with a getter and
 * a setter callback. Every callback takes the controller from Lua stack index 1, then forwards one
 * call, reads one member or writes one member. It returns the count of values pushed: 1 for
 * getters and equality, 0 otherwise. Nine fields hold LuaFunction references, and the rest hold
 * the scroller, the cell prefab and three integers. Each callback catches its own exceptions and
 * reports them as Lua errors.
 */
using System;
using LuaInterface;

public class EnhancedUI_EnhancedScroller_ScrollerCtrlWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is recorded as the Lua base class, and all registrations below must stay
		// between BeginClass and EndClass to attach to ScrollerCtrl.
		L.BeginClass(typeof(EnhancedUI.EnhancedScroller.ScrollerCtrl), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes the getter first and the setter second; swapping them would make reads from
		// Lua assign the field and writes return it.
		L.RegVar("scroller", get_scroller, set_scroller);
		L.RegVar("cellPrefab", get_cellPrefab, set_cellPrefab);
		L.RegVar("dataSize", get_dataSize, set_dataSize);
		L.RegVar("cellSize", get_cellSize, set_cellSize);
		L.RegVar("luaDataSizeFn", get_luaDataSizeFn, set_luaDataSizeFn);
		L.RegVar("luaCellSizeFn", get_luaCellSizeFn, set_luaCellSizeFn);
		L.RegVar("luaCellRequestFn", get_luaCellRequestFn, set_luaCellRequestFn);
		L.RegVar("luaCellCreateFn", get_luaCellCreateFn, set_luaCellCreateFn);
		L.RegVar("luaCellSelectFn", get_luaCellSelectFn, set_luaCellSelectFn);
		L.RegVar("pullThreshold", get_pullThreshold, set_pullThreshold);
		L.RegVar("luaScrollingFn", get_luaScrollingFn, set_luaScrollingFn);
		L.RegVar("luaScrollToBorderFn", get_luaScrollToBorderFn, set_luaScrollToBorderFn);
		L.RegVar("luaScrollOverBorderFn", get_luaScrollOverBorderFn, set_luaScrollOverBorderFn);
		L.RegVar("luaScrollPullRefreshFn", get_luaScrollPullRefreshFn, set_luaScrollPullRefreshFn);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled targets require for such entry points.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Exactly two slots are accepted: the controller and the PointerEventData. CheckObject
			// raises a Lua error if either has the wrong type, so the handler is never reached
			// with bad input.
			ToLua.CheckArgsCount(L, 2);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)ToLua.CheckObject<EnhancedUI.EnhancedScroller.ScrollerCtrl>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Nothing is handed back to Lua, so the callback reports 0 results.
			obj.OnBeginDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			// Uses the same checks as OnBeginDrag; this wrapper does not track whether a begin
			// drag came first, so any ordering between the two calls is left to the Lua caller.
			ToLua.CheckArgsCount(L, 2);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)ToLua.CheckObject<EnhancedUI.EnhancedScroller.ScrollerCtrl>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnEndDrag(arg0);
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
			// Both slots are read untyped and then cast, so comparing with a plain Lua table or
			// number fails the cast and raises an error rather than returning false.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed controller as equal to nil, which a plain
			// reference comparison would not.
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
	static int get_scroller(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters do not check the argument count; ToObject reads slot 1 as-is, and the cast
			// on the next line is what rejects a value of the wrong type.
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScroller ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).scroller;
			// The scroller reference is placed on the Lua stack as the single result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o gives the error path the object read from slot 1, so a nil controller is
			// reported with this message instead of a bare cast failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scroller on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).cellPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).dataSize;
			// Integer fields go back through lua_pushinteger, so Lua receives whole numbers and
			// not floats.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cellSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Same read pattern as dataSize: cast slot 1 to ScrollerCtrl, then read the int field.
			int ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).cellSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaDataSizeFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Function fields are pushed back as the stored LuaFunction reference, so Lua gets the
			// same callable it assigned.
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaDataSizeFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaDataSizeFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaCellSizeFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaCellSizeFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellSizeFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaCellRequestFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaCellRequestFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellRequestFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaCellCreateFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaCellCreateFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellCreateFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaCellSelectFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaCellSelectFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellSelectFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pullThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// pullThreshold is pushed as an integer, matching how its setter truncates the
			// incoming number.
			int ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).pullThreshold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pullThreshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaScrollingFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaScrollingFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollingFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaScrollToBorderFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaScrollToBorderFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollToBorderFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaScrollOverBorderFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaScrollOverBorderFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollOverBorderFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaScrollPullRefreshFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// This is the last of the nine LuaFunction getters, and it follows the same cast, push
			// and return 1 sequence.
			LuaFunction ret = ((EnhancedUI.EnhancedScroller.ScrollerCtrl)o).luaScrollPullRefreshFn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollPullRefreshFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scroller(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// Slot 2 is type-checked before assignment, so a wrong type raises an error and leaves
			// the scroller field unchanged.
			EnhancedUI.EnhancedScroller.EnhancedScroller arg0 = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			obj.scroller = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scroller on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// The prefab must be an EnhancedScrollerCellView; the check runs before the write, so
			// a failed call never leaves a half-assigned field.
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView arg0 = (EnhancedUI.EnhancedScroller.EnhancedScrollerCellView)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScrollerCellView>(L, 2);
			obj.cellPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// The C# cast from double truncates toward zero: 3.7 becomes 3 and -3.7 becomes -3. No
			// range check is done here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dataSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cellSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// cellSize gets the same truncation, so a size of 120.9 from Lua is stored as 120
			// rather than rounded to 121.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cellSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaDataSizeFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// Slot 2 must pass CheckLuaFunction, and the new reference simply replaces whatever
			// was stored in luaDataSizeFn before.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaDataSizeFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaDataSizeFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaCellSizeFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// The same replace-on-assign rule applies to each function field below, from
			// luaCellSizeFn through luaScrollPullRefreshFn.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaCellSizeFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellSizeFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaCellRequestFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaCellRequestFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellRequestFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaCellCreateFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaCellCreateFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellCreateFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaCellSelectFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaCellSelectFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaCellSelectFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pullThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// pullThreshold is truncated like the other integers, so 40.9 is stored as 40.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pullThreshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pullThreshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaScrollingFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// Assigning luaScrollingFn overwrites the previous reference with no merging, so only
			// one scrolling callback is held at a time.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaScrollingFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollingFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaScrollToBorderFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaScrollToBorderFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollToBorderFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaScrollOverBorderFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaScrollOverBorderFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollOverBorderFn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaScrollPullRefreshFn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnhancedUI.EnhancedScroller.ScrollerCtrl obj = (EnhancedUI.EnhancedScroller.ScrollerCtrl)o;
			// The write happens only after the controller cast and the function check both
			// succeed; otherwise the catch below runs and the field keeps its old value.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.luaScrollPullRefreshFn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The message names the field so a failure on a nil controller points at the member
			// Lua was trying to set.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaScrollPullRefreshFn on a nil value");
		}
	}
}
