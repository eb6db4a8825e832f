/// <summary>
/// Lets Lua read Fixed and Free as MovementType values and rebuild one from a number.
/// </summary>
public class DanielSnap_SimpleScrollSnap_MovementTypeWrap {
	/// <summary>
	/// Registers Fixed and Free as getter-only fields and adds IntToEnum. LuaBinder runs this
	/// inside the SimpleScrollSnap table, so Lua uses
	/// DanielSnap.SimpleScrollSnap.MovementType.Fixed.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(DanielSnap.SimpleScrollSnap.MovementType));
		L.RegVar("Fixed", get_Fixed, null);
		L.RegVar("Free", get_Free, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installs this enum's type check and push so generic binding code tests and pushes
		// MovementType through these functions.
		LuaInterface.TypeTraits<DanielSnap.SimpleScrollSnap.MovementType>.Check = CheckType;
		LuaInterface.StackTraits<DanielSnap.SimpleScrollSnap.MovementType>.Push = Push;
	}

	static void Push(System.IntPtr L, DanielSnap.SimpleScrollSnap.MovementType arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(DanielSnap.SimpleScrollSnap.MovementType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fixed(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.MovementType.Fixed);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Free(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, DanielSnap.SimpleScrollSnap.MovementType.Free);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// The number is truncated to an int, so 0.9 gives 0. It is then cast straight to
		// MovementType, and every integer is accepted.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		DanielSnap.SimpleScrollSnap.MovementType o = (DanielSnap.SimpleScrollSnap.MovementType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
