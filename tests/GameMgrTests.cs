/*
 * Starts a game from a Lua script through Scene.Game, drives GameMgr and GcMgr from Lua, and runs
 * frames by hand with EngineLoop.RunFrame, so each test picks when deferred restarts, coroutines
 * and callbacks get their turn.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class GameMgrTests
{
	static object Lua(GameMgr game, string chunk)
	{
		// Reads the first result, so each chunk passed here ends in a return, with 'return 0'
		// where no value is needed.
		return game.Lua.DoString(chunk)[0];
	}

	[Fact]
	public void StartRunsMain()
	{
		GameMgr game = Scene.Game("function Main() started = GameMgr.Instance:IsHotfix() == false end");
		Assert.Equal(true, Lua(game, "return started"));
	}

	[Fact]
	public void RestartRunsMainInAFreshStateAndHotfixWins()
	{
		GameMgr game = Scene.Game("runs = (runs or 0) + 1 function Main() from = 'streaming' end");
		new GameObject("Cell").AddComponent<EnhancedUI.EnhancedScroller.ScrollerCellView>();
		const string Target = "UnityEngine.GameObject.Find('Cell'):GetComponent('ScrollerCellView').luaTarget";
		Lua(game, Target + " = {} return 0");
		Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "Lua"));
		File.WriteAllText(Path.Combine(Application.persistentDataPath, "Lua", "Main.lua"), "runs = (runs or 0) + 1 function Main() from = 'hotfix' end");
		Lua(game, "GameMgr.Instance:RestartLua() return 0");
		// RestartLua waits for the next frame, so the old state still answers here.
		Assert.Equal("streaming", Lua(game, "return from"));
		EngineLoop.RunFrame();
		// A count of 1, not 2, shows Main ran in a fresh state; integers come back from Lua as
		// long.
		Assert.Equal(1L, Lua(game, "return runs"));
		// Without SetHotfix(true), the Main.lua written under persistentDataPath is passed over.
		Assert.Equal("streaming", Lua(game, "return from"));
		Assert.Null(Lua(game, "return " + Target));
		Lua(game, "GameMgr.Instance:SetHotfix(true) GameMgr.Instance:RestartLua() return 0");
		EngineLoop.RunFrame();
		Assert.Equal("hotfix", Lua(game, "return from"));
	}

	[Fact]
	public void QuitAsksTheApplicationToQuit()
	{
		GameMgr game = Scene.Game("function Main() end");
		Assert.False(EngineLoop.QuitRequested);
		Lua(game, "GameMgr.Instance:Quit() return 0");
		Assert.True(EngineLoop.QuitRequested);
	}

	[Fact]
	public void HttpCoroutineCallsBackWithTheResponseOrTheError()
	{
		GameMgr game = Scene.Game("function Main() end");
		int port = FreePort();
		using (HttpListener listener = new HttpListener())
		{
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Task serve = listener.GetContextAsync().ContinueWith(t =>
			{
				byte[] body = Encoding.UTF8.GetBytes("hello");
				t.Result.Response.OutputStream.Write(body, 0, body.Length);
				t.Result.Response.Close();
			});
			// The listener serves one request with 'hello', giving ok true and status 200.
			Assert.Equal("true 200 hello", Fetch(game, "http://127.0.0.1:" + port + "/"));
		}
		// Nothing listens on this port, so the callback gets false, status 0 and non-empty error
		// text.
		string failed = Fetch(game, "http://127.0.0.1:" + FreePort() + "/");
		Assert.StartsWith("false 0 ", failed);
		Assert.True(failed.Length > "false 0 ".Length);
	}

	static string Fetch(GameMgr game, string url)
	{
		Lua(game, "result = nil GameMgr.Instance:DoBestHTTPCor(BestHTTP.HTTPRequest.New('" + url + "'), " +
			"function(ok, status, text) result = tostring(ok) .. ' ' .. status .. ' ' .. text end) return 0");
		// Each pass sleeps 10 ms and runs a frame so the coroutine can deliver the response,
		// stopping after 500 passes, about 5 seconds.
		for (int i = 0; i < 500 && Lua(game, "return result") == null; i++)
		{
			Thread.Sleep(10);
			EngineLoop.RunFrame();
		}
		return (string)Lua(game, "return result");
	}

	static int FreePort()
	{
		// Port 0 lets the system pick a free port, which is read back and then released.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	[Fact]
	public void DoGcLetsADroppedObjectBeCollected()
	{
		GameMgr game = Scene.Game("function Main() end");
		WeakReference held = Hold(game);
		Lua(game, "held = nil GcMgr.Instance:DoGc() return 0");
		Assert.False(held.IsAlive);
	}

	/// <summary>
	/// Kept out of line so the returned object lingers in no local of the test method and only
	/// Lua's 'held' keeps it alive.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static WeakReference Hold(GameMgr game)
	{
		return new WeakReference(Lua(game, "held = HindiCorrector.New() return held"));
	}

	[Fact]
	public void DoGcForLuaCallsBackOnTheNextFrame()
	{
		GameMgr game = Scene.Game("function Main() GcMgr.Instance:DoGcForLua(function() inMain = true end) end");
		// Main's callback has not run yet: DoGcForLua calls back only on the next frame.
		Assert.Null(Lua(game, "return inMain"));
		Lua(game, "called = false GcMgr.Instance:DoGcForLua(function() called = true end) return 0");
		Assert.Equal(false, Lua(game, "return called"));
		EngineLoop.RunFrame();
		Assert.Equal(true, Lua(game, "return called and inMain"));
	}

	[Fact]
	public void ReleaseUnusedCallsBackAfterTheUnloadAndWorksWithoutOne()
	{
		GameMgr game = Scene.Game("function Main() end");
		// The second call passes no callback; Resources.UnloadUnusedAssets here finishes one frame
		// later, so one RunFrame is enough.
		Lua(game, "released = false GcMgr.Instance:ReleaseUnused(function() released = true end) GcMgr.Instance:ReleaseUnused() return 0");
		Assert.Equal(false, Lua(game, "return released"));
		EngineLoop.RunFrame();
		Assert.Equal(true, Lua(game, "return released"));
	}
}
