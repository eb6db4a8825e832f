using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Test helpers: a fresh scene and a Lua state bound as the game binds it.
static class Scene
{
	public static LuaState Bound()
	{
		EngineLoop.Reset();
		LuaState L = new LuaState();
		LuaBinder.Bind(L);
		return L;
	}

	// The host's scene for GameMgr, with Main.lua in a fresh StreamingAssets folder; runs the first frame.
	public static GameMgr Game(string mainLua)
	{
		EngineLoop.Reset();
		string root = Path.Combine(Path.GetTempPath(), "lua-game-test-" + Guid.NewGuid().ToString("N"));
		Application.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
		Application.persistentDataPath = Path.Combine(root, "Persistent");
		Directory.CreateDirectory(Path.Combine(Application.streamingAssetsPath, "Lua"));
		File.WriteAllText(Path.Combine(Application.streamingAssetsPath, "Lua", "Main.lua"), mainLua);
		GameObject manager = new GameObject("GameMgr");
		manager.AddComponent<GcMgr>();
		GameMgr game = manager.AddComponent<GameMgr>();
		EngineLoop.RunFrame();
		return game;
	}

	public static T Add<T>(string name, bool active = true) where T : Component
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		return go.AddComponent<T>();
	}

	// A scroller as a scene holds it: a 300 x 300 ScrollRect with a content child, and a ScrollerCtrl
	// feeding it with the prefab when one is given.
	public static EnhancedUI.EnhancedScroller.EnhancedScroller Scroller(string name, EnhancedUI.EnhancedScroller.EnhancedScrollerCellView prefab = null)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		go.transform.sizeDelta = new Vector2(300f, 300f);
		go.AddComponent<UnityEngine.UI.ScrollRect>().content = new GameObject("Content").transform;
		go.GetComponent<UnityEngine.UI.ScrollRect>().content.SetParent(go.transform);
		EnhancedUI.EnhancedScroller.EnhancedScroller scroller = go.AddComponent<EnhancedUI.EnhancedScroller.EnhancedScroller>();
		if (prefab != null)
		{
			EnhancedUI.EnhancedScroller.ScrollerCtrl ctrl = go.AddComponent<EnhancedUI.EnhancedScroller.ScrollerCtrl>();
			ctrl.scroller = scroller;
			ctrl.cellPrefab = prefab;
		}
		go.SetActive(true);
		return scroller;
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++) EngineLoop.RunFrame();
	}

	// Runs a chunk that must fail inside pcall, returns the message, and checks the state still runs.
	public static string Error(LuaState L, string chunk)
	{
		object[] r = L.DoString("local ok, e = pcall(function() " + chunk + " end) return ok, e");
		Assert.Equal(false, r[0]);
		Assert.Equal(2L, L.DoString("return 1 + 1")[0]);
		return (string)r[1];
	}
}
