/// <summary>
/// Exposes the scroller's TweenType enum to a ToLua Lua state as a table of thirty-three read-only
/// members, plus an IntToEnum converter. The members are immediate, linear and spring, followed by
/// In, Out and InOut variants of ten easing families. Register fills the table between BeginEnum
/// and EndEnum and then installs the Check and Push hooks that ToLua's generic code uses for
/// TweenType. Each member getter, like IntToEnum, is a native callback that pushes exactly one
/// value onto the Lua stack and returns 1.
/// </summary>
public class EnhancedUI_EnhancedScroller_EnhancedScroller_TweenTypeWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Every RegVar and the RegFunction below sit between BeginEnum and EndEnum, which open and
		// close the Lua table for TweenType.
		L.BeginEnum(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType));
		// Each entry pairs the name scripts index with a getter and a null setter, so the field
		// can be read but has no C# setter to assign through. The string, not the C# member name,
		// sets the spelling used in Lua.
		L.RegVar("immediate", get_immediate, null);
		L.RegVar("linear", get_linear, null);
		L.RegVar("spring", get_spring, null);
		// Easing members come in In, Out and InOut triples per curve family. A new member needs
		// both a getter method below and a RegVar line here, because the getters are private and
		// reachable from Lua only through this registration.
		L.RegVar("easeInQuad", get_easeInQuad, null);
		L.RegVar("easeOutQuad", get_easeOutQuad, null);
		L.RegVar("easeInOutQuad", get_easeInOutQuad, null);
		L.RegVar("easeInCubic", get_easeInCubic, null);
		L.RegVar("easeOutCubic", get_easeOutCubic, null);
		L.RegVar("easeInOutCubic", get_easeInOutCubic, null);
		L.RegVar("easeInQuart", get_easeInQuart, null);
		L.RegVar("easeOutQuart", get_easeOutQuart, null);
		L.RegVar("easeInOutQuart", get_easeInOutQuart, null);
		L.RegVar("easeInQuint", get_easeInQuint, null);
		L.RegVar("easeOutQuint", get_easeOutQuint, null);
		L.RegVar("easeInOutQuint", get_easeInOutQuint, null);
		L.RegVar("easeInSine", get_easeInSine, null);
		L.RegVar("easeOutSine", get_easeOutSine, null);
		L.RegVar("easeInOutSine", get_easeInOutSine, null);
		L.RegVar("easeInExpo", get_easeInExpo, null);
		L.RegVar("easeOutExpo", get_easeOutExpo, null);
		L.RegVar("easeInOutExpo", get_easeInOutExpo, null);
		L.RegVar("easeInCirc", get_easeInCirc, null);
		L.RegVar("easeOutCirc", get_easeOutCirc, null);
		L.RegVar("easeInOutCirc", get_easeInOutCirc, null);
		L.RegVar("easeInBounce", get_easeInBounce, null);
		L.RegVar("easeOutBounce", get_easeOutBounce, null);
		L.RegVar("easeInOutBounce", get_easeInOutBounce, null);
		L.RegVar("easeInBack", get_easeInBack, null);
		L.RegVar("easeOutBack", get_easeOutBack, null);
		L.RegVar("easeInOutBack", get_easeInOutBack, null);
		L.RegVar("easeInElastic", get_easeInElastic, null);
		L.RegVar("easeOutElastic", get_easeOutElastic, null);
		L.RegVar("easeInOutElastic", get_easeInOutElastic, null);
		// Registered as a function, so scripts call IntToEnum with a number rather than reading it
		// like the fields above.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigned after the table is closed. These generic static fields are where ToLua's type
		// checking and pushing code finds this class's CheckType and Push when it handles a
		// TweenType.
		LuaInterface.TypeTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType>.Check = CheckType;
		LuaInterface.StackTraits<EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType>.Push = Push;
	}

	/// <summary>
	/// StackTraits runs this hook when generic code pushes a TweenType, and it leaves the encoding
	/// itself to ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is a Lua stack index. The result is whatever TypeChecker.CheckEnumType reports for the
	/// value there, measured against TweenType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code. Ahead-of-time
	/// builds such as IL2CPP need this because the Lua runtime invokes these getters through a
	/// native function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_immediate(System.IntPtr L) {
		// This uses the same ToLua.Push call as the Push hook and IntToEnum. A TweenType therefore
		// reaches Lua the same way whether it comes from a field read, the hook or a conversion.
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.immediate);
		// Lua C functions return how many results they pushed, and 1 makes the single enum value
		// the result of the field read.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_linear(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.linear);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spring(System.IntPtr L) {
		// Getters read nothing from the stack, and L serves only as the target of the push, so any
		// extra arguments are ignored.
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.spring);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInQuad(System.IntPtr L) {
		// Runs when a script reads the easeInQuad field of the enum table, and the value pushed
		// here is what that read evaluates to.
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuad);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutQuad(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuad);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutQuad(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuad);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInCubic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInCubic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutCubic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutCubic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutCubic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutCubic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInQuart(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuart);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutQuart(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuart);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutQuart(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuart);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInQuint(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInQuint);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutQuint(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutQuint);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutQuint(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutQuint);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInSine(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInSine);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutSine(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutSine);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutSine(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutSine);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInExpo(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInExpo);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutExpo(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutExpo);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutExpo(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutExpo);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInCirc(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInCirc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutCirc(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutCirc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutCirc(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutCirc);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInBounce(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInBounce);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutBounce(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutBounce);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutBounce(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutBounce);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInBack(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInBack);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutBack(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutBack);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutBack(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutBack);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInElastic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInElastic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeOutElastic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeOutElastic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_easeInOutElastic(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType.easeInOutElastic);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// lua_tonumber gives 0 when argument 1 is missing or is not a number or numeric string.
		// The int cast truncates toward zero, so 3.8 becomes 3 and -2.9 becomes -2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum performs no range check. Passing 1000 yields a TweenType
		// holding 1000 whether or not a member has that value, and no error reaches Lua.
		EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType o = (EnhancedUI.EnhancedScroller.EnhancedScroller.TweenType)arg0;
		// The converted value goes back through ToLua.Push, so it arrives in the same form as
		// values read from the named fields.
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
