/// <summary>
/// Lets Lua read Nearest, Previous and Next as SnapTarget values and rebuild one from a number.
/// </summary>
public class DanielSnap_SimpleScrollSnap_SnapTargetWrap {
	/// <summary>
	/// Registers all three targets, Nearest, Previous and Next, as read-only fields, plus
	/// IntToEnum. These end up in the DanielSnap.SimpleScrollSnap.SnapTarget table because
	/// LuaBinder calls this while that module is open.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(DanielSnap.SimpleScrollSnap.SnapTarget));
		L.RegVar("Nearest", get_Nearest, null);
		L.RegVar("Previous", get_Previous, null);
		L.RegVar("Next", get_Next, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After Register, any generic type test or push of a SnapTarget goes through CheckType and
		// Push here.
		LuaInterface.TypeTraits<DanielSnap.SimpleScrollSnap.SnapTarget>.Check = CheckType;
		LuaInterface.StackTraits<DanielSnap.SimpleScrollSnap.SnapTarget>.Push = Push;
	}

	static void Push(System.IntPtr L, DanielSnap.SimpleScrollSnap.SnapTarget arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DanielSnap.SimpleScrollSnap.SnapTarget), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Nearest(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.SnapTarget.Nearest);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Previous(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.SnapTarget.Previous);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Next(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.SnapTarget.Next);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// The Lua number is cut to an int, so 2.7 yields 2. The int then becomes a SnapTarget with
		// no check against Nearest, Previous or Next.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DanielSnap.SimpleScrollSnap.SnapTarget o = (DanielSnap.SimpleScrollSnap.SnapTarget)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
