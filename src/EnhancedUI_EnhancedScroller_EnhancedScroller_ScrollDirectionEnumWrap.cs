/// <summary>
/// Exposes the scroller's ScrollDirectionEnum to a ToLua Lua state as an enum table with the
/// read-only members Vertical and Horizontal, plus IntToEnum. Register fills the table first and
/// then sets the CheckType and Push hooks that generic ToLua code calls for this enum. The getters
/// and IntToEnum each push one value onto the Lua stack.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_ScrollDirectionEnumWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum));
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These generic static fields are where ToLua's type checking and pushing code finds this
		// class's handlers. They are assigned only after EndEnum has closed the table.
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum>.Push = Push;
	}

	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code. Ahead-of-time builds need
	/// this because Lua invokes the getter through a native function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum.Vertical);
		// A Lua C function returns the number of results it pushed. Here that is 1, the enum
		// value.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum o = (EnhancedUI.EnhancedScroller.EnhancedScroller.ScrollDirectionEnum)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
