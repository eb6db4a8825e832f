/*
 * Exposes the scroller's Tween component and its TweenType enum to Lua through ToLua. The first
 * class registers one tween method plus equality and string metamethods. The second builds a
 * read-only enum table whose entries each push one TweenType value, adds IntToEnum for numeric
 * input, and hooks the enum's check and push routines into ToLua's generic traits. Every callback
 * reads its arguments from the Lua stack by 1-based index, calls into C#, pushes any result and
 * returns how many values it pushed.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using EnhancedUI.EnhancedScroller;

public class EnhancedUI_EnhancedScroller_TweenWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations. Naming MonoBehaviour as the base links
	/// this type's Lua metatable to that type's, so inherited members resolve from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Tween), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("TweenPosition", TweenPosition);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, which AOT platforms such as
	/// IL2CPP need before Lua can call into it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TweenPosition(IntPtr L)
	{
		try
		{
			// Seven slots are required: the Tween receiver in slot 1, as with a colon call, then
			// six parameters. Any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 7);
			Tween obj = (Tween)ToLua.CheckObject<Tween>(L, 1);
			// Slot 2 takes a TweenType value, such as one read from the enum table registered
			// below or returned by IntToEnum.
			Tween.TweenType tweenType = (Tween.TweenType)ToLua.CheckObject(L, 2, typeof(Tween.TweenType));
			// luaL_checknumber raises a Lua error for a non-number. The Lua double is then
			// narrowed to float, so 0.1 becomes the nearest single, about 0.100000001.
			System.Single fromPosition = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single toPosition = (float)LuaDLL.luaL_checknumber(L, 4);
			System.Single duration = (float)LuaDLL.luaL_checknumber(L, 5);
			// Slots 6 and 7 are converted from Lua functions into C# delegates: the change
			// callback takes two floats and the complete callback takes none.
			Action<System.Single, System.Single> changeCallback = (Action<System.Single, System.Single>)ToLua.CheckDelegate<Action<System.Single, System.Single>>(L, 6);
			Action completeCallback = (Action)ToLua.CheckDelegate<Action>(L, 7);
			// The enumerator is pushed back to Lua as is. This wrapper neither starts nor steps
			// it.
			System.Collections.IEnumerator o = obj.TweenPosition(tweenType, fromPosition, toPosition, duration, changeCallback, completeCallback);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns any C# exception into a Lua error instead of letting it unwind through the
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is followed by a plain cast, so an operand that is not a UnityEngine.Object
			// throws here and the catch reports it as a Lua error.
			UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which also treats a destroyed object as
			// equal to null.
			bool o = o1 == o2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

public class EnhancedUI_EnhancedScroller_Tween_TweenTypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum builds a Lua table for TweenType. Each RegVar adds a getter-only field, and
		// the null setter keeps every entry read-only from Lua.
		L.BeginEnum(typeof(Tween.TweenType));
		L.RegVar("immediate", get_immediate, null);
		L.RegVar("linear", get_linear, null);
		L.RegVar("spring", get_spring, null);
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
		// IntToEnum handles numbers coming from Lua data, since the named fields only yield the
		// listed members.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These trait hooks route ToLua's generic checks and pushes of TweenType through CheckType
		// and Push below. They are set inside Register, so they take effect only once it has run.
		TypeTraits<Tween.TweenType>.Check = CheckType;
		StackTraits<Tween.TweenType>.Push = Push;
	}

	static void Push(IntPtr L, Tween.TweenType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether stack slot pos holds something TypeChecker accepts as a TweenType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Tween.TweenType), L, pos);
	}

	/// <summary>
	/// Each getter pushes one fixed member and returns 1. Lua reaches it by reading a field such as
	/// TweenType.linear.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_immediate(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.immediate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_linear(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spring(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.spring);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInQuad(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutQuad(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutQuad(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInCubic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutCubic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutCubic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutCubic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInQuart(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutQuart(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutQuart(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutQuart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInQuint(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutQuint(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutQuint(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutQuint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInSine(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutSine(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutSine(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutSine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInExpo(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutExpo(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutExpo(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutExpo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInCirc(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutCirc(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutCirc(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutCirc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInBounce(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutBounce(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutBounce(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutBounce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInBack(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutBack(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutBack(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInElastic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutElastic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeOutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInOutElastic(System.IntPtr L)
	{
		ToLua.Push(L, Tween.TweenType.easeInOutElastic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for anything that is not a number or numeric string. The int cast
		// truncates toward zero, so 3.9 becomes 3 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, so a number with no named member still yields a TweenType
		// holding that raw value.
		Tween.TweenType o = (Tween.TweenType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
