using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Collects the game's Lua state and the C# heap, now or at the next frame, and unloads unused
/// assets.
/// </summary>
public class GcMgr : MonoBehaviour
{
	public static GcMgr Instance { get; private set; }

	void Awake()
	{
		Instance = this;
	}

	public void DoGc()
	{
		if (GameMgr.Instance != null && GameMgr.Instance.Lua != null)
		{
			GameMgr.Instance.Lua.Collect();
		}
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}

	public void DoGcForLua(LuaFunction func)
	{
		StartCoroutine(GcNextFrame(func));
	}

	IEnumerator GcNextFrame(LuaFunction func)
	{
		yield return null;
		DoGc();
		func.Call();
		func.Dispose();
	}

	public void ReleaseUnused(Action callback)
	{
		StartCoroutine(ReleaseRoutine(callback));
	}

	IEnumerator ReleaseRoutine(Action callback)
	{
		yield return Resources.UnloadUnusedAssets();
		GC.Collect();
		if (callback != null)
		{
			callback();
		}
	}
}
