// Stand-in for tolua's ToLua, LuaDLL and type-trait helpers: moving values between the Lua stack and
// C#. Nothing here raises a Lua error itself; checks throw LuaException, which a wrap's catch turns
// into the error marker (see LuaDLL.toluaL_exception).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
	/// <summary>
	/// Converts values between the Lua stack and C#. The Check methods validate an argument and
	/// throw LuaException on a mismatch. Push routes values by type to Lua numbers, strings, plain
	/// tables or object userdata, and ToVarObject and ToValue read them back. Tables and functions
	/// taken from the stack become LuaTable or LuaFunction registry references on the main state,
	/// moved there with XMove when read on a coroutine. Lua functions passed as delegates are
	/// compiled into wrappers that call LuaFunction.Call and are remembered, so pushing such a
	/// delegate pushes the original function.
	/// </summary>
	public static class ToLua
	{
		public static void CheckArgsCount(IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);
			if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments (expected {1})", n, count));
		}

		public static object CheckObject<T>(IntPtr L, int pos)
		{
			return CheckObject(L, pos, typeof(T));
		}

		public static object CheckObject(IntPtr L, int pos, Type type)
		{
			if (LuaState.Api(L).IsNil(pos)) return null;
			object o = ToObject(L, pos);
			if (type.IsInstanceOfType(o)) return o;
			throw Expected(L, pos, type);
		}

		public static string CheckString(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (api.IsNil(pos)) return null;
			if (api.Type(pos) == LuaType.String) return api.ToString(pos, false);
			throw Expected(L, pos, typeof(string));
		}

		public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (api.IsNil(pos)) return null;
			if (api.Type(pos) != LuaType.Function) throw Expected(L, pos, typeof(LuaFunction));
			return new LuaFunction(Ref(L, pos), LuaState.Get(L));
		}

		public static LuaTable CheckLuaTable(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (api.IsNil(pos)) return null;
			if (api.Type(pos) != LuaType.Table) throw Expected(L, pos, typeof(LuaTable));
			return new LuaTable(Ref(L, pos), LuaState.Get(L));
		}

		public static T CheckDelegate<T>(IntPtr L, int pos) where T : Delegate
		{
			Lua api = LuaState.Api(L);
			if (api.IsNil(pos)) return null;
			if (api.Type(pos) == LuaType.Function) return MakeDelegate<T>(CheckLuaFunction(L, pos));
			object o = ToObject(L, pos);
			if (o is T) return (T)o;
			throw Expected(L, pos, typeof(T));
		}

		public static T[] CheckObjectArray<T>(IntPtr L, int pos)
		{
			return CheckArray<T>(L, pos);
		}

		public static T[] CheckStructArray<T>(IntPtr L, int pos)
		{
			return CheckArray<T>(L, pos);
		}

		public static T[] CheckNumberArray<T>(IntPtr L, int pos)
		{
			return CheckArray<T>(L, pos);
		}

		static T[] CheckArray<T>(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (api.IsNil(pos)) return null;
			object o = ToObject(L, pos);
			if (o is T[]) return (T[])o;
			if (api.Type(pos) != LuaType.Table) throw Expected(L, pos, typeof(T[]));
			int table = api.AbsIndex(pos);
			List<T> items = new List<T>();
			for (int i = 1; api.RawGetInteger(table, i) != LuaType.Nil; i++)
			{
				try
				{
					items.Add((T)ToValue(L, api.GetTop(), typeof(T)));
				}
				finally
				{
					api.Pop(1);
				}
			}
			api.Pop(1);
			return items.ToArray();
		}

		public static object ToObject(IntPtr L, int pos)
		{
			object o;
			LuaState.Get(L).TryGetObject(LuaState.Api(L), pos, out o);
			return o;
		}

		public static Vector2 ToVector2(IntPtr L, int pos)
		{
			return new Vector2(Field(L, pos, "x"), Field(L, pos, "y"));
		}

		public static Color ToColor(IntPtr L, int pos)
		{
			return new Color(Field(L, pos, "r"), Field(L, pos, "g"), Field(L, pos, "b"), Field(L, pos, "a"));
		}

		static float Field(IntPtr L, int pos, string name)
		{
			Lua api = LuaState.Api(L);
			if (api.Type(pos) != LuaType.Table) return 0f;
			int table = api.AbsIndex(pos);
			api.PushString(name);
			api.RawGet(table);
			float value = (float)api.ToNumber(-1);
			api.Pop(1);
			return value;
		}

		public static void Push(IntPtr L, object o)
		{
			Lua api = LuaState.Api(L);
			if (o == null)
			{
				api.PushNil();
				return;
			}
			switch (o)
			{
				case bool b: api.PushBoolean(b); return;
				case string s: api.PushString(s); return;
				case int i: api.PushInteger(i); return;
				case long l: api.PushInteger(l); return;
				case float f: api.PushNumber(f); return;
				case double d: api.PushNumber(d); return;
				// Vector2 and Color go out as plain tables without a metatable, unlike tolua,
				// which gives them its Lua-side Vector2 and Color classes.
				case Vector2 v: PushTable(api, "x", v.x, "y", v.y); return;
				case Color c: PushTable(api, "r", c.r, "g", c.g, "b", c.b, "a", c.a); return;
				case LuaBaseRef r:
					// On the calling thread; a value held for another (closed) state, or released, is nil here.
					if (r.state == LuaState.Get(L)) api.RawGetInteger(LuaRegistry.Index, r.reference);
					else api.PushNil();
					return;
			}
			LuaState state = LuaState.Get(L);
			LuaFunction luaFunction = state.FunctionOf(o as Delegate);
			if (luaFunction != null) Push(L, luaFunction);
			else if (o is UnityEngine.Object && (UnityEngine.Object)o == null) api.PushNil();
			else if (ReferenceEquals(api, state.lua)) state.PushObject(o);
			else
			{
				state.PushObject(o);
				state.lua.XMove(api, 1);
			}
		}

		static void PushTable(Lua api, params object[] pairs)
		{
			api.CreateTable(0, pairs.Length / 2);
			for (int i = 0; i < pairs.Length; i += 2)
			{
				api.PushString((string)pairs[i]);
				api.PushNumber((float)pairs[i + 1]);
				api.RawSet(-3);
			}
		}

		public static void PushSealed<T>(IntPtr L, T o)
		{
			Push(L, o);
		}

		public static void PushObject(IntPtr L, object o)
		{
			Push(L, o);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			try
			{
				object o = ToObject(L, 1);
				LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		// Any Lua value as a C# value: numbers, booleans, strings, objects, LuaTable or LuaFunction.
		internal static object ToVarObject(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			switch (api.Type(pos))
			{
				case LuaType.Boolean: return api.ToBoolean(pos);
				case LuaType.Number: return api.IsInteger(pos) ? (object)api.ToInteger(pos) : api.ToNumber(pos);
				case LuaType.String: return api.ToString(pos, false);
				case LuaType.Table: return new LuaTable(Ref(L, pos), LuaState.Get(L));
				case LuaType.Function: return new LuaFunction(Ref(L, pos), LuaState.Get(L));
				case LuaType.UserData: return ToObject(L, pos);
				default: return null;
			}
		}

		internal static object ToValue(IntPtr L, int pos, Type type)
		{
			if (type == typeof(Vector2)) return ToVector2(L, pos);
			if (type == typeof(Color)) return ToColor(L, pos);
			if (type == typeof(string)) return CheckString(L, pos);
			if (type == typeof(bool)) return LuaDLL.luaL_checkboolean(L, pos);
			if (type.IsPrimitive) return Convert.ChangeType(LuaDLL.luaL_checknumber(L, pos), type);
			return CheckObject(L, pos, type);
		}

		static int Ref(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			LuaState state = LuaState.Get(L);
			api.PushCopy(pos);
			if (api.Handle != state.L) api.XMove(state.lua, 1);
			return state.lua.Ref(LuaRegistry.Index);
		}

		static T MakeDelegate<T>(LuaFunction f) where T : Delegate
		{
			MethodInfo invoke = typeof(T).GetMethod("Invoke");
			ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			Expression args = Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))));
			Expression call = Expression.Call(Expression.Constant(f), typeof(LuaFunction).GetMethod("Call"), args);
			T d = Expression.Lambda<T>(call, ps).Compile();
			f.state.RememberDelegate(d, f);
			return d;
		}

		internal static string TypeName(IntPtr L, int pos)
		{
			object o = ToObject(L, pos);
			return o != null ? o.GetType().FullName : LuaState.Api(L).TypeName(LuaState.Api(L).Type(pos));
		}

		internal static string Describe(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			switch (api.Type(pos))
			{
				case LuaType.Nil: return "nil";
				case LuaType.Boolean: return api.ToBoolean(pos) ? "true" : "false";
				case LuaType.Number:
				case LuaType.String:
					api.PushCopy(pos);
					string s = api.ToString(-1, false);
					api.Pop(1);
					return s;
				case LuaType.UserData:
					object o = ToObject(L, pos);
					return o != null ? o.ToString() : "userdata";
				default: return api.TypeName(api.Type(pos)) + ": 0x" + api.ToPointer(pos).ToString("x");
			}
		}

		static LuaException Expected(IntPtr L, int pos, Type type)
		{
			return new LuaException(string.Format("bad argument #{0}: {1} expected, got {2}", pos, type.FullName.Replace('+', '.'), TypeName(L, pos)));
		}
	}

	public static class LuaDLL
	{
		// Pushes the error marker and the message; the Lua wrapper around every registered function
		// raises them as error(msg) once back in Lua, so no longjmp crosses the .NET frames.
		public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}

		/// <summary>
		/// Returns 2 with the marker and message left on the stack, where tolua raises the Lua
		/// error itself; the caller must return this count for the wrapper to see them.
		/// </summary>
		public static int luaL_throw(IntPtr L, string msg)
		{
			Lua api = LuaState.Api(L);
			api.PushLightUserData(LuaState.Mark);
			api.PushString(msg);
			return 2;
		}

		/// <summary>
		/// Throws LuaException on a non-number, where Lua's luaL_checknumber raises a Lua argument
		/// error.
		/// </summary>
		public static double luaL_checknumber(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (!api.IsNumber(pos)) throw new LuaException(string.Format("bad argument #{0}: number expected, got {1}", pos, ToLua.TypeName(L, pos)));
			return api.ToNumber(pos);
		}

		public static bool luaL_checkboolean(IntPtr L, int pos)
		{
			Lua api = LuaState.Api(L);
			if (api.Type(pos) != LuaType.Boolean) throw new LuaException(string.Format("bad argument #{0}: boolean expected, got {1}", pos, ToLua.TypeName(L, pos)));
			return api.ToBoolean(pos);
		}

		public static double lua_tonumber(IntPtr L, int pos)
		{
			return LuaState.Api(L).ToNumber(pos);
		}

		public static int lua_gettop(IntPtr L)
		{
			return LuaState.Api(L).GetTop();
		}

		public static void lua_pushboolean(IntPtr L, bool value)
		{
			LuaState.Api(L).PushBoolean(value);
		}

		public static void lua_pushnumber(IntPtr L, double value)
		{
			LuaState.Api(L).PushNumber(value);
		}

		public static void lua_pushinteger(IntPtr L, long value)
		{
			LuaState.Api(L).PushInteger(value);
		}

		public static void lua_pushstring(IntPtr L, string value)
		{
			if (value == null) LuaState.Api(L).PushNil();
			else LuaState.Api(L).PushString(value);
		}
	}

	public static class TypeTraits<T>
	{
		public static Func<IntPtr, int, bool> Check;
	}

	public static class StackTraits<T>
	{
		public static Action<IntPtr, T> Push;
	}

	public static class TypeChecker
	{
		public static bool CheckEnumType(Type type, IntPtr L, int pos)
		{
			object o = ToLua.ToObject(L, pos);
			return o != null && o.GetType() == type;
		}
	}

	// A reference to a Lua value held in the registry; released on Dispose or when collected.
	public abstract class LuaBaseRef : IDisposable
	{
		internal int reference;
		internal LuaState state;

		protected LuaBaseRef(int reference, LuaState state)
		{
			this.reference = reference;
			this.state = state;
		}

		public void Dispose()
		{
			if (state != null) state.ReleaseRef(reference);
			state = null;
			GC.SuppressFinalize(this);
		}

		~LuaBaseRef()
		{
			if (state != null) state.ReleaseRef(reference);
		}
	}

	public class LuaFunction : LuaBaseRef
	{
		public LuaFunction(int reference, LuaState state) : base(reference, state) { }

		// Calls the function with the arguments; a Lua error comes back as a LuaException.
		public object[] Call(params object[] args)
		{
			if (state == null || state.lua == null) throw new LuaException("the Lua function's state is gone");
			Lua lua = state.lua;
			int top = lua.GetTop();
			state.PushRef(reference);
			args = args ?? new object[0];
			foreach (object arg in args) ToLua.Push(state.L, arg);
			return state.PCall(top, args.Length);
		}
	}

	public class LuaTable : LuaBaseRef
	{
		public LuaTable(int reference, LuaState state) : base(reference, state) { }
	}
}
