/// <summary>
/// Exposes the scroller's ScrollbarVisibilityEnum to a ToLua Lua state as an enum table with three
/// read-only members, OnlyIfNeeded, Always and Never, plus IntToEnum. Register builds the table
/// between BeginEnum and EndEnum, then installs the type hooks used by generic ToLua code. The
/// getters push their member, and IntToEnum pushes a converted int; each returns one result.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_ScrollbarVisibilityEnumWrap {
	public static void Register(LuaInterface.LuaState L) {
		// The RegVar and RegFunction calls below must stay between BeginEnum, which opens the Lua
		// table for this enum, and EndEnum, which closes it.
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum));
		L.RegVar("OnlyIfNeeded", get_OnlyIfNeeded, null);
		L.RegVar("Always", get_Always, null);
		L.RegVar("Never", get_Never, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum>.Push = Push;
	}

	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is a Lua stack index. The answer is whatever TypeChecker.CheckEnumType reports for the
	/// value there, measured against this enum type.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnlyIfNeeded(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum.OnlyIfNeeded);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Always(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum.Always);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Never(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum.Never);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// A missing or non-numeric argument reads as 0, and a value such as 2.9 is truncated to 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// No validation happens here: passing 7 yields an enum holding 7 even though only three
		// names are registered.
		EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum o = (EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollbarVisibilityEnum)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
