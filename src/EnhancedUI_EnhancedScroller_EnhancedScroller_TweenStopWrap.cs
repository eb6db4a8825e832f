/// <summary>
/// Exposes the scroller's TweenStop enum to a ToLua Lua state as a table with the read-only members
/// none, immediate and jump, plus IntToEnum. Register fills the table and then sets the Check and
/// Push hooks for TweenStop. The field getters and IntToEnum are native callbacks that each push
/// one value and return 1.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_TweenStopWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop));
		L.RegVar("none", get_none, null);
		L.RegVar("immediate", get_immediate, null);
		L.RegVar("jump", get_jump, null);
		// IntToEnum is registered with RegFunction rather than RegVar, so scripts call it with an
		// argument instead of reading it as a field.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop>.Push = Push;
	}

	/// <summary>
	/// StackTraits runs this hook when generic code pushes a TweenStop, and it leaves the encoding
	/// to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_none(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop.none);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_immediate(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop.immediate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_jump(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop.jump);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// lua_tonumber also accepts numeric strings, so IntToEnum("2") and IntToEnum(2.5) both
		// reach the cast as 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted; a value outside the declared members still becomes a TweenStop,
		// with no error raised to Lua.
		EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop o = (EnhancedUI.EnhancedScroller.EnhancedScroller.TweenStop)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
