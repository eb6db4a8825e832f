using LuaInterface;
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
	/// <summary>
	/// A list cell whose content lives in Lua: it keeps the Lua object it shows, runs tweens that
	/// call back into Lua, and tells Lua when it is destroyed.
	/// </summary>
	public class ScrollerCellView : EnhancedScrollerCellView
	{
		public LuaTable luaTarget;
		public LuaFunction luaOnDestroyFn;

		internal ScrollerCtrl owner;
		Tween tween;
		Coroutine tweenRoutine;

		public void TweenStart(Tween.TweenType type, float from, float to, float duration, LuaFunction changeFn, LuaFunction completeFn)
		{
			tween = GetComponent<Tween>();
			if (tweenRoutine != null)
			{
				tween.StopCoroutine(tweenRoutine);
			}
			tweenRoutine = tween.StartCoroutine(tween.TweenPosition(type, from, to, duration,
				(value, progress) => changeFn.Call(value, progress),
				() =>
				{
					tweenRoutine = null;
					completeFn.Call();
				}));
		}

		public override void RefreshCellView()
		{
			if (owner != null)
			{
				owner.RequestCell(this);
			}
		}

		// Lua closes when the application quits, before the scene's objects are destroyed.
		void OnApplicationQuit()
		{
			luaOnDestroyFn = null;
		}

		void OnDestroy()
		{
			if (luaOnDestroyFn != null)
			{
				luaOnDestroyFn.Call(luaTarget);
				luaOnDestroyFn.Dispose();
			}
			if (luaTarget != null)
			{
				luaTarget.Dispose();
			}
			luaOnDestroyFn = null;
			luaTarget = null;
		}
	}
}
