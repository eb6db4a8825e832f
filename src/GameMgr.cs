/*
 * When hotfix is on, StartLua adds the hotfix folder under persistentDataPath before the
 * StreamingAssets folder, so that folder is searched first. SetHotfix only changes the flag, so it
 * takes effect at the next StartLua. RestartLua waits one frame in a coroutine, then closes and
 * rebuilds the state. DoBestHTTPCor sends a request, polls it every frame until IsDone, calls the
 * Lua callback once and then disposes it.
 */
using System.Collections;
using BestHTTP;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Owns the game's Lua state: creates it at Start, binds the wraps, runs Main.lua and its Main
/// function, and restarts or closes it on request.
/// </summary>
public class GameMgr : MonoBehaviour
{
	public static GameMgr Instance { get; private set; }

	public LuaState Lua { get; private set; }

	bool hotfix;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		StartLua();
	}

	void OnApplicationQuit()
	{
		CloseLua();
	}

	void StartLua()
	{
		Lua = new LuaState();
		if (hotfix)
		{
			Lua.AddSearchPath(Application.persistentDataPath + "/Lua");
		}
		Lua.AddSearchPath(Application.streamingAssetsPath + "/Lua");
		LuaBinder.Bind(Lua);
		Lua.DoFile("Main.lua");
		using (LuaFunction main = Lua.GetFunction("Main"))
		{
			main.Call();
		}
	}

	void CloseLua()
	{
		if (Lua != null)
		{
			Lua.Dispose();
			Lua = null;
		}
	}

	public void RestartLua()
	{
		StartCoroutine(RestartNextFrame());
	}

	IEnumerator RestartNextFrame()
	{
		yield return null;
		CloseLua();
		StartLua();
	}

	public void SetHotfix(bool isHotfix)
	{
		hotfix = isHotfix;
	}

	public bool IsHotfix()
	{
		return hotfix;
	}

	public void Quit()
	{
		Application.Quit();
	}

	public void DoBestHTTPCor(HTTPRequest req, LuaFunction func)
	{
		StartCoroutine(HttpRoutine(req, func));
	}

	IEnumerator HttpRoutine(HTTPRequest req, LuaFunction func)
	{
		req.Send();
		while (!req.IsDone)
		{
			yield return null;
		}
		HTTPResponse response = req.Response;
		if (response != null)
		{
			// Success means a status from 200 to 299, so a 404 calls the callback with false, 404
			// and the body text. With no response at all, the callback gets false, 0 and the
			// exception message.
			func.Call(response.StatusCode >= 200 && response.StatusCode < 300, response.StatusCode, response.DataAsText);
		}
		else
		{
			func.Call(false, 0, req.Exception.Message);
		}
		func.Dispose();
	}
}
