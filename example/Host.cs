// The example host: it plays Unity's part. It builds the scene's objects in code (what a scene file
// would hold), adds GameMgr last, and runs frames until Application.Quit() is called.
using System;
using System.IO;
using System.Threading;
using DanielSnap;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public static class Host
{
	public static int Main(string[] args)
	{
		// The streaming-assets root is the first command-line argument made absolute, or a
		// StreamingAssets folder beside the executable. GameMgr.StartLua adds its Lua subfolder as
		// a search path.
		Application.streamingAssetsPath = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
		// GameMgr searches this folder's Lua subfolder first, but only when hotfix is set.
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "lua-game-example");
		BuildScene();
		// Each pass runs one frame and then sleeps 16 ms, so frames run at most about 62 per
		// second. EngineLoop.Quit runs once, after the loop ends.
		while (!EngineLoop.QuitRequested)
		{
			EngineLoop.RunFrame();
			Thread.Sleep(16);
		}
		EngineLoop.Quit();
		return 0;
	}

	/// <summary>
	/// Objects start inactive so fields can be set before they are activated. Under Unity's rules,
	/// Awake on an inactive object waits until it is activated.
	/// </summary>
	static GameObject Inactive(string name, Transform parent = null)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		go.transform.SetParent(parent);
		return go;
	}

	static void BuildScene()
	{
		// The cell template carries the Tween that ScrollerCellView.TweenStart fetches with
		// GetComponent, and it becomes the scroller's cellPrefab.
		GameObject cell = Inactive("Cell");
		cell.AddComponent<Tween>();
		cell.AddComponent<ScrollerCellView>().cellIdentifier = "Cell";
		cell.SetActive(true);

		GameObject scrollerObject = Inactive("Scroller");
		scrollerObject.transform.sizeDelta = new Vector2(300f, 300f);
		ScrollRect scrollRect = scrollerObject.AddComponent<ScrollRect>();
		scrollRect.content = new GameObject("Content").transform;
		scrollRect.content.SetParent(scrollerObject.transform);
		// ScrollerCtrl.Awake subscribes to scroller, so the object stays inactive until scroller
		// is assigned below.
		ScrollerCtrl ctrl = scrollerObject.AddComponent<ScrollerCtrl>();
		ctrl.scroller = scrollerObject.AddComponent<EnhancedScroller>();
		ctrl.cellPrefab = cell.GetComponent<ScrollerCellView>();
		scrollerObject.SetActive(true);

		GameObject snapObject = Inactive("ScrollSnap");
		snapObject.transform.sizeDelta = new Vector2(400f, 250f);
		GameObject content = Inactive("Content", snapObject.transform);
		GameObject pagination = Inactive("Pagination", snapObject.transform);
		// Each panel gets one pagination toggle, so three pages have three toggles.
		for (int i = 0; i < 3; i++)
		{
			Inactive("Panel " + i, content.transform).SetActive(true);
			Inactive("Toggle " + i, pagination.transform).AddComponent<Toggle>().gameObject.SetActive(true);
		}
		content.SetActive(true);
		pagination.SetActive(true);
		snapObject.AddComponent<SimpleScrollSnap>().pagination = pagination;
		snapObject.SetActive(true);

		TFTLine line = new GameObject("Line").AddComponent<TFTLine>();
		line.nodeTf = new GameObject("Nodes").transform;
		line.nodeTf.SetParent(line.transform);
		for (int i = 0; i < 3; i++)
		{
			new GameObject("Node " + i).transform.SetParent(line.nodeTf);
		}
		new GameObject("RadarChart").AddComponent<TFTRadarChart>().rectTransform.sizeDelta = new Vector2(200f, 200f);

		GameObject manager = new GameObject("GameMgr");
		// GcMgr.DoGc reaches the Lua state through GameMgr.Instance, which GameMgr.Awake sets.
		manager.AddComponent<GcMgr>();
		manager.AddComponent<GameMgr>();
	}
}
