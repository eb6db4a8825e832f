/// <summary>
/// Registers EnhancedScroller.LoopJumpDirectionEnum for Lua. Closest, Up and Down become
/// getter-only fields, and IntToEnum truncates a number to int and casts it to the enum without
/// checking it. Register also installs CheckType and Push as the TypeTraits and StackTraits hooks
/// for this enum. LuaBinder calls it while the EnhancedUI.EnhancedScroller.EnhancedScroller module
/// is open, so Lua reaches the values through that nested table, for example
/// ….EnhancedScroller.LoopJumpDirectionEnum.Up.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_LoopJumpDirectionEnumWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum));
		L.RegVar("Closest", get_Closest, null);
		L.RegVar("Up", get_Up, null);
		L.RegVar("Down", get_Down, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum>.Push = Push;
	}

	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Closest(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum.Closest);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Up(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum.Up);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Down(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum.Down);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum o = (EnhancedUI.EnhancedScroller.EnhancedScroller.LoopJumpDirectionEnum)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
