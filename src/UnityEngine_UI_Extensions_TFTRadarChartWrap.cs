/*
 * Exposes the TFTRadarChart UI graphic to Lua through the ToLua binding layer. Register opens a
 * Lua class for the chart with MaskableGraphic named as its base type. It then binds one method,
 * an equality metamethod, a tostring metamethod and eight properties, each with a getter and a
 * setter, and closes the class. Every callback reads its arguments from the Lua stack behind the
 * IntPtr, acts on the chart, pushes any result and returns how many values it pushed. Any
 * exception is caught and handed to toluaL_exception rather than being left to unwind through the
 * native Lua call.
 */
using System;

public class UnityEngine_UI_Extensions_TFTRadarChartWrap
{
	/// <summary>
	/// BeginClass must come first and EndClass last, with every RegFunction and RegVar call between
	/// them, so that each name lands in the chart's class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Extensions.TFTRadarChart), typeof(UnityEngine.UI.MaskableGraphic));
		L.RegFunction("NewSide", new LuaInterface.LuaCSFunction(NewSide));
		// Lua's == on two chart objects is routed to op_Equality below, so the comparison follows
		// Unity's object equality rather than plain reference identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// Uses ToLua's shared ToString helper, so no chart-specific formatting is needed here.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading or assigning the property from Lua
		// invokes the matching get_ or set_ callback below.
		L.RegVar("isFill", new LuaInterface.LuaCSFunction(get_isFill), new LuaInterface.LuaCSFunction(set_isFill));
		L.RegVar("fillPercent", new LuaInterface.LuaCSFunction(get_fillPercent), new LuaInterface.LuaCSFunction(set_fillPercent));
		L.RegVar("values", new LuaInterface.LuaCSFunction(get_values), new LuaInterface.LuaCSFunction(set_values));
		L.RegVar("angleOffset", new LuaInterface.LuaCSFunction(get_angleOffset), new LuaInterface.LuaCSFunction(set_angleOffset));
		L.RegVar("useStateLine", new LuaInterface.LuaCSFunction(get_useStateLine), new LuaInterface.LuaCSFunction(set_useStateLine));
		L.RegVar("lineColor", new LuaInterface.LuaCSFunction(get_lineColor), new LuaInterface.LuaCSFunction(set_lineColor));
		L.RegVar("lineWidth", new LuaInterface.LuaCSFunction(get_lineWidth), new LuaInterface.LuaCSFunction(set_lineWidth));
		L.RegVar("lineLength", new LuaInterface.LuaCSFunction(get_lineLength), new LuaInterface.LuaCSFunction(set_lineLength));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NewSide(IntPtr L)
	{
		try
		{
			// Exactly two stack values are expected: the chart itself at index 1 and the numeric
			// argument at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Extensions.TFTRadarChart>(L, 1);
			// Lua numbers come back as double, and the cast to Int32 truncates toward zero, so
			// passing 3.9 from Lua calls NewSide(3).
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NewSide(arg0);
			// Nothing is pushed, so zero results are reported back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The caught exception goes to ToLua's error path, and its return value is passed
			// straight back as this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either operand may be any object. A
			// value that is not a UnityEngine.Object fails the cast and throws, which the catch
			// then reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
			// equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isFill(IntPtr L)
	{
		// The receiver is declared outside the try so the catch can pass it to toluaL_exception
		// together with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 held nil, o is null and reading the field throws. The catch turns that
			// into the "attempt to index isFill on a nil value" error.
			bool ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).isFill;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fillPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).fillPercent;
			// The float is widened to a Lua number with no loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fillPercent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float[] ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).values;
			// The array goes through ToLua's generic Push overload rather than lua_pushnumber,
			// because it is not a single scalar.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index values on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_angleOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).angleOffset;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index angleOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_useStateLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).useStateLine;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useStateLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).lineColor;
			// Color is a struct, so it goes through ToLua's Color-specific Push overload.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).lineWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lineLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((UnityEngine.UI.Extensions.TFTRadarChart)o).lineLength;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isFill(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the receiver at index 1 and the new value at index 2, matching how
			// Lua calls a property assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// luaL_checkboolean rejects a non-boolean argument instead of converting it.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isFill = arg0;
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fillPercent(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// The double from Lua is narrowed to float, so values beyond float precision are
			// rounded before they are stored.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fillPercent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fillPercent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// CheckNumberArray converts the Lua argument at index 2 into a Single array, and that
			// array is then assigned to the chart's values member.
			Single[] arg0 = LuaInterface.ToLua.CheckNumberArray<Single>(L, 2);
			obj.values = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index values on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_angleOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// Narrowed from double to float just as in set_fillPercent.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.angleOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index angleOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_useStateLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// Same strict boolean check as set_isFill.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.useStateLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useStateLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// ToColor reads the Color value at stack index 2 before it is assigned to lineColor.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.lineColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// The line width is narrowed to float before assignment.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lineWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lineLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.UI.Extensions.TFTRadarChart obj = (UnityEngine.UI.Extensions.TFTRadarChart)o;
			// The line length is narrowed to float before assignment. A failure at any step,
			// including a nil receiver, ends in the catch with the lineLength message.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.lineLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lineLength on a nil value");
		}
	}
}
