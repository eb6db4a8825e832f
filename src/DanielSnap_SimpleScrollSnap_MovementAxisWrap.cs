/// <summary>
/// Lets Lua read Horizontal and Vertical as MovementAxis values and rebuild one from a number.
/// </summary>
public class DanielSnap_SimpleScrollSnap_MovementAxisWrap {
	/// <summary>
	/// Registers Horizontal and Vertical as read-only fields (the setter is null), plus IntToEnum.
	/// LuaBinder calls this inside the DanielSnap.SimpleScrollSnap module, so Lua reads them as
	/// DanielSnap.SimpleScrollSnap.MovementAxis.Horizontal.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(DanielSnap.SimpleScrollSnap.MovementAxis));
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two hooks route any generic type check or push of MovementAxis through CheckType
		// and Push below.
		LuaInterface.TypeTraits<DanielSnap.SimpleScrollSnap.MovementAxis>.Check = CheckType;
		LuaInterface.StackTraits<DanielSnap.SimpleScrollSnap.MovementAxis>.Push = Push;
	}

	static void Push(System.IntPtr L, DanielSnap.SimpleScrollSnap.MovementAxis arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DanielSnap.SimpleScrollSnap.MovementAxis), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.MovementAxis.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.MovementAxis.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// The cast to int truncates toward zero, so 1.8 becomes 1. The result is cast to the enum
		// without a range check, so any integer gives back a MovementAxis.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DanielSnap.SimpleScrollSnap.MovementAxis o = (DanielSnap.SimpleScrollSnap.MovementAxis)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
