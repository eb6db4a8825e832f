/*
 * Exposes the SimpleScrollSnap component to Lua scripts through ToLua. Register builds a Lua class
 * table that maps method and field names to the static callbacks below. Each callback reads its
 * arguments off the Lua stack, calls the matching component member, pushes any result and returns
 * how many values it pushed. Method callbacks check the argument count and types before calling.
 * Field getters take the component from slot 1, and setters take the component from slot 1 and the
 * new value from slot 2. An exception inside a callback is caught and handed to toluaL_exception,
 * which raises it as a Lua error instead of letting it leave the callback.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own. Everything a callback needs arrives on the Lua stack, so one set of
/// static callbacks serves every component instance in the Lua state.
/// </summary>
public class DanielSnap_SimpleScrollSnapWrap
{
	/// <summary>
	/// Runs once per Lua state, before any script touches the type. BeginClass opens the class
	/// table and names MonoBehaviour as the base type. Every RegFunction and RegVar call between
	/// BeginClass and EndClass lands in this class, so new bindings have to be added inside that
	/// span.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DanielSnap.SimpleScrollSnap), typeof(UnityEngine.MonoBehaviour), null);

		// The quoted strings are the names Lua scripts call with colon syntax. The pointer and
		// drag handlers are exposed alongside the navigation and panel methods, so Lua can drive
		// them directly with a PointerEventData.
		L.RegFunction("OnPointerDown", OnPointerDown);
		L.RegFunction("OnPointerUp", OnPointerUp);
		L.RegFunction("OnBeginDrag", OnBeginDrag);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnEndDrag", OnEndDrag);
		L.RegFunction("GoToPanel", GoToPanel);
		L.RegFunction("GoToPreviousPanel", GoToPreviousPanel);
		L.RegFunction("GoToNextPanel", GoToNextPanel);
		L.RegFunction("AddToFront", AddToFront);
		L.RegFunction("AddToBack", AddToBack);
		L.RegFunction("Add", Add);
		L.RegFunction("RemoveFromFront", RemoveFromFront);
		L.RegFunction("RemoveFromBack", RemoveFromBack);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Remove", Remove);
		L.RegFunction("AddVelocity", AddVelocity);
		// __eq is the Lua metamethod behind ==. Routing it to op_Equality makes Lua comparisons of
		// these objects use UnityEngine.Object equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);

		// Each RegVar pairs a Lua field name with a getter and a setter callback. Reading
		// obj.movementType goes through get_movementType, and assigning obj.movementType = v goes
		// through set_movementType.
		L.RegVar("movementType", get_movementType, set_movementType);
		L.RegVar("movementAxis", get_movementAxis, set_movementAxis);
		L.RegVar("automaticallyLayout", get_automaticallyLayout, set_automaticallyLayout);
		L.RegVar("sizeControl", get_sizeControl, set_sizeControl);
		L.RegVar("size", get_size, set_size);
		L.RegVar("automaticLayoutSpacing", get_automaticLayoutSpacing, set_automaticLayoutSpacing);
		L.RegVar("leftMargin", get_leftMargin, set_leftMargin);
		L.RegVar("rightMargin", get_rightMargin, set_rightMargin);
		L.RegVar("topMargin", get_topMargin, set_topMargin);
		L.RegVar("bottomMargin", get_bottomMargin, set_bottomMargin);
		L.RegVar("infinitelyScroll", get_infinitelyScroll, set_infinitelyScroll);
		L.RegVar("infiniteScrollingEndSpacing", get_infiniteScrollingEndSpacing, set_infiniteScrollingEndSpacing);
		L.RegVar("useOcclusionCulling", get_useOcclusionCulling, set_useOcclusionCulling);
		L.RegVar("startingPanel", get_startingPanel, set_startingPanel);
		L.RegVar("swipeGestures", get_swipeGestures, set_swipeGestures);
		L.RegVar("minimumSwipeSpeed", get_minimumSwipeSpeed, set_minimumSwipeSpeed);
		L.RegVar("pagination", get_pagination, set_pagination);
		L.RegVar("toggleNavigation", get_toggleNavigation, set_toggleNavigation);
		L.RegVar("snapTarget", get_snapTarget, set_snapTarget);
		L.RegVar("snappingSpeed", get_snappingSpeed, set_snappingSpeed);
		L.RegVar("thresholdSnappingSpeed", get_thresholdSnappingSpeed, set_thresholdSnappingSpeed);
		L.RegVar("hardSnap", get_hardSnap, set_hardSnap);
		L.RegVar("useUnscaledTime", get_useUnscaledTime, set_useUnscaledTime);
		L.RegVar("onPanelSelecting", get_onPanelSelecting, set_onPanelSelecting);
		L.RegVar("onPanelChanging", get_onPanelChanging, set_onPanelChanging);
		L.RegVar("onPanelChanged", get_onPanelChanged, set_onPanelChanged);
		L.RegVar("onPanelSelected", get_onPanelSelected, set_onPanelSelected);
		L.RegVar("onPanelCenter", get_onPanelCenter, set_onPanelCenter);
		L.RegVar("transitionEffects", get_transitionEffects, set_transitionEffects);
		// Content and Viewport are registered with a null setter. Lua can read these
		// RectTransforms, but there is no write callback that could replace them.
		L.RegVar("Content", get_Content, null);
		L.RegVar("Viewport", get_Viewport, null);
		// CurrentPanel, TargetPanel and NearestPanel are writable from Lua as plain ints. Their
		// setters pass the number straight through with no range check in this wrapper, so any
		// bounds handling rests with the component.
		L.RegVar("CurrentPanel", get_CurrentPanel, set_CurrentPanel);
		L.RegVar("TargetPanel", get_TargetPanel, set_TargetPanel);
		L.RegVar("NearestPanel", get_NearestPanel, set_NearestPanel);
		L.RegVar("Panels", get_Panels, set_Panels);
		L.RegVar("Toggles", get_Toggles, set_Toggles);
		// NumberOfPanels also has a null setter. Lua can read the count, but an assignment has no
		// write callback to reach.
		L.RegVar("NumberOfPanels", get_NumberOfPanels, null);

		// Closes the table opened by BeginClass, so nothing registered after this call would
		// belong to this class.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so that ahead-of-time builds such as IL2CPP can hand it
	/// to native Lua as a function pointer. That requirement is why every callback is static and
	/// takes only the raw Lua state pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerDown(IntPtr L)
	{
		try
		{
			// Slot 1 is the component, the self of a colon call, and slot 2 is the event data, so
			// the count is 2. A dot call without self, or one with an extra argument, fails this
			// check before anything is read.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> checks the userdata against the expected type. The getters further
			// down use bare ToObject followed by a cast instead.
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			__cs_obj.OnPointerDown(eventData);
			// Returning 0 tells Lua the call produced no results, so a Lua caller receives nothing
			// from it.
			return 0;
		}
		catch (Exception __gen_e)
		{
			// toluaL_exception raises the C# exception as a Lua error. Its return value is passed
			// back so the callback still returns an int, as the LuaCSFunction signature requires.
			// Without the catch, the exception would unwind through the native Lua frames that
			// called in.
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPointerUp(IntPtr L)
	{
		try
		{
			// Same two-slot shape as OnPointerDown. Slot 2 has to hold a PointerEventData object,
			// not a Lua table with similar fields, because the check works on the C# type.
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			__cs_obj.OnPointerUp(eventData);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		try
		{
			// Each drag callback forwards a single call and keeps nothing between calls. Any
			// begin, drag and end ordering the component depends on has to be kept by the Lua
			// caller.
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			__cs_obj.OnBeginDrag(eventData);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Forwards one drag step. Position and delta come from the PointerEventData the caller
			// passes, not from any input the wrapper reads itself.
			__cs_obj.OnDrag(eventData);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			// Ends the sequence begun with OnBeginDrag. The wrapper cannot tell whether a matching
			// begin call ever happened.
			__cs_obj.OnEndDrag(eventData);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoToPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Lua numbers arrive as doubles, and the int cast truncates toward zero.
			// GoToPanel(2.9) therefore targets panel 2, and -0.7 becomes 0. No bounds check
			// happens before the component receives the value.
			int panelNumber = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.GoToPanel(panelNumber);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoToPreviousPanel(IntPtr L)
	{
		try
		{
			// Only self is expected, so the count is 1. Passing an index here fails the count
			// check rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// What happens at the first panel, including with infinitelyScroll set, is left to the
			// component. This wrapper adds no wrap-around logic of its own.
			__cs_obj.GoToPreviousPanel();
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoToNextPanel(IntPtr L)
	{
		try
		{
			// Mirror of GoToPreviousPanel with the same single-slot count. Behaviour at the last
			// panel is decided by the component.
			ToLua.CheckArgsCount(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			__cs_obj.GoToNextPanel();
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToFront(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Uses the non-generic CheckObject with typeof(GameObject) and then casts the result.
			// This checks that slot 2 holds a GameObject before the component ever receives it.
			UnityEngine.GameObject panel = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			__cs_obj.AddToFront(panel);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.GameObject panel = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Same checks as AddToFront. Only the end of the panel sequence that the component
			// adds to differs.
			__cs_obj.AddToBack(panel);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			// Three slots, read in order: self, the panel GameObject and the insertion index. A
			// call without an index fails the count check.
			ToLua.CheckArgsCount(L, 3);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			UnityEngine.GameObject panel = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Same truncating conversion as GoToPanel. Add(prefab, 1.9) inserts at index 1.
			int panelNumber = (int)LuaDLL.luaL_checknumber(L, 3);
			// Add returns a GameObject, which is pushed with PushSealed because GameObject is
			// sealed and its exact type is known. Returning 1 hands that single value back, so
			// local go = obj:Add(prefab, 0) receives it in Lua.
			UnityEngine.GameObject __gen_ret = __cs_obj.Add(panel, panelNumber);
			ToLua.PushSealed<UnityEngine.GameObject>(L, __gen_ret);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFromFront(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Takes no index, only self. The component chooses which panel counts as the front.
			__cs_obj.RemoveFromFront();
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFromBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Counterpart of RemoveFromFront. Behaviour when there are no panels rests entirely
			// with the component.
			__cs_obj.RemoveFromBack();
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Clear takes only self. What becomes of the panel objects afterwards is decided
			// inside the component.
			__cs_obj.Clear();
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// The index is truncated like the others, so Remove(3.5) removes panel 3. An
			// out-of-range index is not caught here before the call.
			int panelNumber = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.Remove(panelNumber);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddVelocity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)ToLua.CheckObject<DanielSnap.SimpleScrollSnap>(L, 1);
			// Reads slot 2 with ToVector2, the same conversion set_size uses. Lua therefore passes
			// a Vector2 value rather than two loose numbers.
			UnityEngine.Vector2 velocity = ToLua.ToVector2(L, 2);
			__cs_obj.AddVelocity(velocity);
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua passes both operands of == here. The count is 2 even though no self is involved.
			ToLua.CheckArgsCount(L, 2);
			// Both operands go through ToObject and a cast to UnityEngine.Object. An operand of
			// some other C# type makes the cast throw InvalidCastException, which the catch turns
			// into a Lua error.
			UnityEngine.Object leftobj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rightobj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both variables are typed as UnityEngine.Object, so Unity's overloaded == is used. A
			// destroyed component compares equal to null, and two Lua references to the same
			// component compare equal.
			LuaDLL.lua_pushboolean(L, leftobj == rightobj);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_movementType(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever ToObject returned to
		// toluaL_exception, together with the nil-index message. Every accessor below repeats this
		// pattern.
		object o = null;
		try
		{
			// Plain ToObject does no type check. A null self passes the cast and then fails at the
			// member access with NullReferenceException. An object of another type throws
			// InvalidCastException at the cast. Both cases end up in the catch.
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The (Enum) cast selects the Enum overload of Push, rather than one for the concrete
			// enum type.
			ToLua.Push(L, (Enum)__cs_obj.movementType);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index movementType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_movementAxis(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Enum)__cs_obj.movementAxis);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index movementAxis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_automaticallyLayout(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Booleans go straight to lua_pushboolean, so Lua sees true or false.
			LuaDLL.lua_pushboolean(L, __cs_obj.automaticallyLayout);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index automaticallyLayout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sizeControl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Enum)__cs_obj.sizeControl);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index sizeControl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Vector2 has its own Push overload, so it needs no cast, unlike the enum and delegate
			// fields.
			ToLua.Push(L, __cs_obj.size);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_automaticLayoutSpacing(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The float is widened to double when passed to lua_pushnumber, so nothing is lost on
			// the way out. The setters narrow it back to float on the way in.
			LuaDLL.lua_pushnumber(L, __cs_obj.automaticLayoutSpacing);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index automaticLayoutSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.leftMargin);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index leftMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rightMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.rightMargin);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index rightMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_topMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.topMargin);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index topMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bottomMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.bottomMargin);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index bottomMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_infinitelyScroll(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.infinitelyScroll);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index infinitelyScroll on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_infiniteScrollingEndSpacing(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.infiniteScrollingEndSpacing);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index infiniteScrollingEndSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useOcclusionCulling(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.useOcclusionCulling);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index useOcclusionCulling on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startingPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Int fields go out through lua_pushinteger, the counterpart of the truncating (int)
			// cast in set_startingPanel.
			LuaDLL.lua_pushinteger(L, __cs_obj.startingPanel);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index startingPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_swipeGestures(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.swipeGestures);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index swipeGestures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minimumSwipeSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.minimumSwipeSpeed);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index minimumSwipeSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pagination(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// GameObject is sealed, so PushSealed pushes it under its exact type, the same way Add
			// returns its result.
			ToLua.PushSealed<UnityEngine.GameObject>(L, __cs_obj.pagination);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index pagination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_toggleNavigation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.toggleNavigation);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index toggleNavigation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_snapTarget(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Enum)__cs_obj.snapTarget);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index snapTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_snappingSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.snappingSpeed);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index snappingSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thresholdSnappingSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushnumber(L, __cs_obj.thresholdSnappingSpeed);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index thresholdSnappingSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hardSnap(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.hardSnap);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index hardSnap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useUnscaledTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushboolean(L, __cs_obj.useUnscaledTime);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index useUnscaledTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPanelSelecting(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The (Delegate) cast selects the Delegate overload of Push, so the System.Action
			// stored on the component is handed to Lua as a delegate object.
			ToLua.Push(L, (Delegate)__cs_obj.onPanelSelecting);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelSelecting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPanelChanging(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Delegate)__cs_obj.onPanelChanging);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelChanging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPanelChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Same pattern as onPanelSelecting. The stored delegate here is an Action<int>, as
			// set_onPanelChanged shows.
			ToLua.Push(L, (Delegate)__cs_obj.onPanelChanged);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPanelSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Delegate)__cs_obj.onPanelSelected);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPanelCenter(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Delegate)__cs_obj.onPanelCenter);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelCenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transitionEffects(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Pushed with PushSealed under its exact generic type, List of TransitionEffect,
			// matching the type that set_transitionEffects checks for.
			ToLua.PushSealed<System.Collections.Generic.List<DanielSnap.SimpleScrollSnap.TransitionEffect>>(L, __cs_obj.transitionEffects);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index transitionEffects on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// RectTransform is a sealed Unity type, so PushSealed applies here, as it does for
			// Viewport.
			ToLua.PushSealed<UnityEngine.RectTransform>(L, __cs_obj.Content);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Content on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Viewport(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, __cs_obj.Viewport);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Viewport on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Lua receives the component's panel index unchanged, with no shift to Lua's 1-based
			// convention. An index of 0 here reads as 0 in Lua.
			LuaDLL.lua_pushinteger(L, __cs_obj.CurrentPanel);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index CurrentPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TargetPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushinteger(L, __cs_obj.TargetPanel);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index TargetPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NearestPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushinteger(L, __cs_obj.NearestPanel);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index NearestPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Panels(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The (Array) cast selects the array overload of Push for the GameObject array.
			// Toggles below does the same for its Toggle array.
			ToLua.Push(L, (Array)__cs_obj.Panels);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Panels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Toggles(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			ToLua.Push(L, (Array)__cs_obj.Toggles);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Toggles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NumberOfPanels(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			LuaDLL.lua_pushinteger(L, __cs_obj.NumberOfPanels);
			return 1;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index NumberOfPanels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_movementType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Enums come back through the non-generic CheckObject with the enum's type, and the
			// cast unboxes them. The assignment runs only if both succeed, so a bad value leaves
			// movementType unchanged.
			DanielSnap.SimpleScrollSnap.MovementType __gen_value = (DanielSnap.SimpleScrollSnap.MovementType)ToLua.CheckObject(L, 2, typeof(DanielSnap.SimpleScrollSnap.MovementType));
			__cs_obj.movementType = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			// Reuses the getter's nil-index message, so a failed write and a failed read of
			// movementType report alike.
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index movementType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_movementAxis(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			DanielSnap.SimpleScrollSnap.MovementAxis __gen_value = (DanielSnap.SimpleScrollSnap.MovementAxis)ToLua.CheckObject(L, 2, typeof(DanielSnap.SimpleScrollSnap.MovementAxis));
			__cs_obj.movementAxis = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index movementAxis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_automaticallyLayout(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// luaL_checkboolean reads slot 2 as a boolean. If it throws, automaticallyLayout keeps
			// its old value, because the assignment is never reached.
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.automaticallyLayout = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index automaticallyLayout on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sizeControl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			DanielSnap.SimpleScrollSnap.SizeControl __gen_value = (DanielSnap.SimpleScrollSnap.SizeControl)ToLua.CheckObject(L, 2, typeof(DanielSnap.SimpleScrollSnap.SizeControl));
			__cs_obj.sizeControl = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index sizeControl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// ToVector2 turns slot 2 into a Vector2 struct, which is then assigned to size as a
			// whole.
			UnityEngine.Vector2 __gen_value = ToLua.ToVector2(L, 2);
			__cs_obj.size = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_automaticLayoutSpacing(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The double from Lua is narrowed to float. Setting 0.1 stores the nearest float,
			// about 0.100000001, so reading it back yields that value rather than exactly 0.1.
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.automaticLayoutSpacing = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index automaticLayoutSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leftMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.leftMargin = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index leftMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rightMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.rightMargin = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index rightMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_topMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.topMargin = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index topMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bottomMargin(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.bottomMargin = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index bottomMargin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_infinitelyScroll(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.infinitelyScroll = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index infinitelyScroll on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_infiniteScrollingEndSpacing(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.infiniteScrollingEndSpacing = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index infiniteScrollingEndSpacing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useOcclusionCulling(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.useOcclusionCulling = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index useOcclusionCulling on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startingPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Truncating cast: setting startingPanel to 1.5 stores 1. No check against the panel
			// count happens in this wrapper.
			int __gen_value = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.startingPanel = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index startingPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_swipeGestures(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.swipeGestures = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index swipeGestures on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minimumSwipeSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Zero or negative speeds are passed through untouched. The wrapper applies no lower
			// limit before the assignment.
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.minimumSwipeSpeed = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index minimumSwipeSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pagination(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The value must pass the GameObject type check before it replaces the component's
			// pagination object.
			UnityEngine.GameObject __gen_value = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			__cs_obj.pagination = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index pagination on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_toggleNavigation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.toggleNavigation = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index toggleNavigation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_snapTarget(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			DanielSnap.SimpleScrollSnap.SnapTarget __gen_value = (DanielSnap.SimpleScrollSnap.SnapTarget)ToLua.CheckObject(L, 2, typeof(DanielSnap.SimpleScrollSnap.SnapTarget));
			__cs_obj.snapTarget = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index snapTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_snappingSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.snappingSpeed = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index snappingSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thresholdSnappingSpeed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			float __gen_value = (float)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.thresholdSnappingSpeed = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index thresholdSnappingSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hardSnap(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.hardSnap = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index hardSnap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useUnscaledTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			bool __gen_value = LuaDLL.luaL_checkboolean(L, 2);
			__cs_obj.useUnscaledTime = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index useUnscaledTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPanelSelecting(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// CheckDelegate<System.Action> turns the Lua function in slot 2 into a C# Action. The
			// intermediate (object) cast is a plain reference conversion before the Action cast.
			// The value is assigned with =, not +=, so this call supplies the whole delegate for
			// onPanelSelecting.
			System.Action __gen_value = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 2);
			__cs_obj.onPanelSelecting = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelSelecting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPanelChanging(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			System.Action __gen_value = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 2);
			__cs_obj.onPanelChanging = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelChanging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPanelChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// onPanelChanged, onPanelSelected and onPanelCenter take Action<int>, so the Lua
			// function is wrapped as a delegate that receives one int. onPanelSelecting and
			// onPanelChanging use the parameterless Action instead.
			System.Action<int> __gen_value = (System.Action<int>)(object)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			__cs_obj.onPanelChanged = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPanelSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			System.Action<int> __gen_value = (System.Action<int>)(object)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			__cs_obj.onPanelSelected = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPanelCenter(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			System.Action<int> __gen_value = (System.Action<int>)(object)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			__cs_obj.onPanelCenter = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index onPanelCenter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_transitionEffects(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// The type check requires the C# List of TransitionEffect in slot 2. Once it passes,
			// the cast that follows has the type it expects.
			System.Collections.Generic.List<DanielSnap.SimpleScrollSnap.TransitionEffect> __gen_value = (System.Collections.Generic.List<DanielSnap.SimpleScrollSnap.TransitionEffect>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DanielSnap.SimpleScrollSnap.TransitionEffect>));
			__cs_obj.transitionEffects = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index transitionEffects on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Writes CurrentPanel directly instead of calling GoToPanel. Only what the member's
			// own setter does takes effect.
			int __gen_value = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.CurrentPanel = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index CurrentPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TargetPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			int __gen_value = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.TargetPanel = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index TargetPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NearestPanel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			int __gen_value = (int)LuaDLL.luaL_checknumber(L, 2);
			__cs_obj.NearestPanel = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index NearestPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Panels(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// CheckObjectArray<GameObject> converts slot 2 into a GameObject array, which replaces
			// Panels as a whole. This wrapper does not touch NumberOfPanels while doing so.
			UnityEngine.GameObject[] __gen_value = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			__cs_obj.Panels = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Panels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Toggles(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DanielSnap.SimpleScrollSnap __cs_obj = (DanielSnap.SimpleScrollSnap)o;
			// Same as set_Panels, but the elements are checked as Toggle components instead of
			// GameObjects.
			UnityEngine.UI.Toggle[] __gen_value = ToLua.CheckObjectArray<UnityEngine.UI.Toggle>(L, 2);
			__cs_obj.Toggles = __gen_value;
			return 0;
		}
		catch (Exception __gen_e)
		{
			return LuaDLL.toluaL_exception(L, __gen_e, o, "attempt to index Toggles on a nil value");
		}
	}
}
