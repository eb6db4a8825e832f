/// <summary>
/// Exposes the scroller's CellViewPositionEnum to a ToLua Lua state as an enum table with the
/// read-only members Before and After, plus an IntToEnum converter. Register fills the table and
/// then installs the Check and Push hooks that ToLua's generic code uses for this type. Each
/// callback pushes exactly one value and returns 1.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_CellViewPositionEnumWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum));
		// A null setter gives the field only a getter, so scripts can read Before but have no C#
		// setter to assign through.
		L.RegVar("Before", get_Before, null);
		L.RegVar("After", get_After, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum>.Push = Push;
	}

	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Before(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum.Before);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_After(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum.After);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// lua_tonumber gives 0 when argument 1 is not a number or numeric string, and the int cast
		// drops the fraction, so 1.7 becomes 1.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so any int becomes a CellViewPositionEnum, even one that
		// matches no registered name.
		EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum o = (EnhancedUI.EnhancedScroller.EnhancedScroller.CellViewPositionEnum)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
