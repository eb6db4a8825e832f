/// <summary>
/// Lets Lua read Manual and Fit as SizeControl values and rebuild one from a number.
/// </summary>
public class DanielSnap_SimpleScrollSnap_SizeControlWrap {
	/// <summary>
	/// Adds Manual and Fit as fields with no setter and adds IntToEnum. Lua can read them but not
	/// assign them, under DanielSnap.SimpleScrollSnap.SizeControl.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(DanielSnap.SimpleScrollSnap.SizeControl));
		L.RegVar("Manual", get_Manual, null);
		L.RegVar("Fit", get_Fit, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Points the generic check and push slots for SizeControl at CheckType and Push, so other
		// bindings handle the enum the same way.
		LuaInterface.TypeTraits<DanielSnap.SimpleScrollSnap.SizeControl>.Check = CheckType;
		LuaInterface.StackTraits<DanielSnap.SimpleScrollSnap.SizeControl>.Push = Push;
	}

	static void Push(System.IntPtr L, DanielSnap.SimpleScrollSnap.SizeControl arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DanielSnap.SimpleScrollSnap.SizeControl), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Manual(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.SizeControl.Manual);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fit(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.SizeControl.Fit);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// Truncation toward zero: 1.5 gives 1. The int is cast to SizeControl whether or not it
		// names a declared value.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DanielSnap.SimpleScrollSnap.SizeControl o = (DanielSnap.SimpleScrollSnap.SizeControl)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
