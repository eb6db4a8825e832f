/*
 * BeginModule(null) opens the global table. Each BeginModule/EndModule pair after it opens a
 * namespace table, and each Register call lands in whichever module is open at that moment. The
 * calls must stay balanced: the last EndModule closes the global table, and a missing or extra one
 * would register later wraps in the wrong table.
 */
using LuaInterface;

/// <summary>
/// Registers every wrap in a Lua state at its module path; nested types sit in their declaring
/// class's table.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		GameMgrWrap.Register(L);
		GcMgrWrap.Register(L);
		HindiCorrectorWrap.Register(L);
		L.BeginModule("EnhancedUI");
		L.BeginModule("EnhancedScroller");
		EnhancedUI_EnhancedScroller_EnhancedScrollerWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScrollerCellViewWrap.Register(L);
		EnhancedUI_EnhancedScroller_ScrollerCellViewWrap.Register(L);
		EnhancedUI_EnhancedScroller_ScrollerCtrlWrap.Register(L);
		EnhancedUI_EnhancedScroller_TweenWrap.Register(L);
		// This second EnhancedScroller is the class, nested inside the namespace of the same name.
		// Its enums are therefore reached as EnhancedUI.EnhancedScroller.EnhancedScroller.<enum>.
		L.BeginModule("EnhancedScroller");
		EnhancedUI_EnhancedScroller_EnhancedScroller_ScrollDirectionEnumWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScroller_CellViewPositionEnumWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScroller_ScrollbarVisibilityEnumWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScroller_TweenTypeWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScroller_TweenStopWrap.Register(L);
		EnhancedUI_EnhancedScroller_EnhancedScroller_LoopJumpDirectionEnumWrap.Register(L);
		L.EndModule();
		// The Tween class table holds Tween.TweenType, beside the EnhancedScroller class table in
		// the same namespace.
		L.BeginModule("Tween");
		EnhancedUI_EnhancedScroller_Tween_TweenTypeWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("DanielSnap");
		DanielSnap_SimpleScrollSnapWrap.Register(L);
		L.BeginModule("SimpleScrollSnap");
		DanielSnap_SimpleScrollSnap_MovementTypeWrap.Register(L);
		DanielSnap_SimpleScrollSnap_MovementAxisWrap.Register(L);
		DanielSnap_SimpleScrollSnap_SizeControlWrap.Register(L);
		DanielSnap_SimpleScrollSnap_SnapTargetWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// Both UI.Extensions and EventSystems are opened and closed inside UnityEngine before it
		// closes.
		L.BeginModule("UnityEngine");
		UnityEngine_GameObjectWrap.Register(L);
		L.BeginModule("UI");
		L.BeginModule("Extensions");
		UnityEngine_UI_Extensions_TFTLineWrap.Register(L);
		UnityEngine_UI_Extensions_TFTRadarChartWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.BeginModule("System");
		L.BeginModule("Collections");
		System_Collections_IEnumeratorWrap.Register(L);
		L.BeginModule("Generic");
		System_Collections_Generic_List_stringWrap.Register(L);
		System_Collections_Generic_List_UnityEngine_Vector2Wrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.BeginModule("BestHTTP");
		BestHTTP_HTTPRequestWrap.Register(L);
		L.EndModule();
		L.EndModule();
	}
}
