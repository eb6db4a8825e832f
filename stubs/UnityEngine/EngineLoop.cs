// Stand-in for the Unity player loop: the host (the example, or a test) calls RunFrame once a frame.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine
{
	public static class EngineLoop
	{
		public static bool QuitRequested { get; internal set; }

		// One frame: pending Starts, Updates, coroutine steps, then dirty graphics rebuilt.
		public static void RunFrame()
		{
			Time.frameCount++;
			Time.time += Time.deltaTime;
			Time.unscaledTime += Time.unscaledDeltaTime;
			foreach (MonoBehaviour b in MonoBehaviour.live.ToList())
			{
				if (!b.started && b.awoken && !b.destroyed && b.isActiveAndEnabled)
				{
					b.started = true;
					b.Call("Start");
				}
			}
			foreach (MonoBehaviour b in MonoBehaviour.live.ToList())
			{
				if (b.started && !b.destroyed && b.isActiveAndEnabled) b.Call("Update");
			}
			foreach (MonoBehaviour b in MonoBehaviour.live.ToList())
			{
				foreach (Coroutine c in b.coroutines.ToList())
				{
					if (!b.destroyed && b.gameObject.activeInHierarchy && b.coroutines.Contains(c) && c.startFrame < Time.frameCount) Step(b, c);
				}
			}
			foreach (UI.Graphic g in MonoBehaviour.live.OfType<UI.Graphic>().ToList())
			{
				try
				{
					if (g.verticesDirty && !g.destroyed && g.isActiveAndEnabled) g.Rebuild();
				}
				catch (Exception e)
				{
					// As in Unity, a failing rebuild is logged and the frame goes on.
					Debug.LogError(e);
				}
			}
		}

		// Lets every behaviour see the quit, then clears the scene.
		public static void Quit()
		{
			foreach (MonoBehaviour b in MonoBehaviour.live.ToList()) b.Call("OnApplicationQuit");
			Reset();
		}

		// Destroys every object and starts the clock again.
		public static void Reset()
		{
			foreach (GameObject g in GameObject.all.Where(g => g.transform.parent == null).ToList()) Object.Destroy(g);
			GameObject.all.Clear();
			MonoBehaviour.live.Clear();
			QuitRequested = false;
			Time.frameCount = 0;
			Time.time = Time.unscaledTime = 0f;
		}

		internal static void Step(MonoBehaviour owner, Coroutine c)
		{
			while (c.stack.Count > 0)
			{
				if (c.waitingFor is AsyncOperation && !((AsyncOperation)c.waitingFor).isDone) return;
				c.waitingFor = null;
				IEnumerator top = c.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					// As in Unity, an exception ends the coroutine and is logged.
					Debug.LogError(e);
					break;
				}
				if (!more)
				{
					c.stack.Pop();
					continue;
				}
				if (top.Current is IEnumerator)
				{
					c.stack.Push((IEnumerator)top.Current);
					continue;
				}
				c.waitingFor = top.Current;
				return;
			}
			owner.coroutines.Remove(c);
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return 1f / 60f; } }
		public static float unscaledDeltaTime { get { return 1f / 60f; } }
		public static float time { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static int frameCount { get; internal set; }
	}

	public static class Application
	{
		public static string streamingAssetsPath { get; set; }
		public static string persistentDataPath { get; set; }

		public static void Quit()
		{
			EngineLoop.QuitRequested = true;
		}
	}

	public class AsyncOperation
	{
		internal int doneAtFrame;

		public bool isDone { get { return Time.frameCount >= doneAtFrame; } }
	}

	public static class Resources
	{
		// Nothing is loaded in the stand-in; the operation finishes at the next frame.
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { doneAtFrame = Time.frameCount + 1 };
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
