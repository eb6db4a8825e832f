// Stand-in for the tolua LuaInterface runtime that the generated wraps are written against, built on
// KeraLua's Lua 5.4. It holds only what the wraps and the game's own classes call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	/// <summary>
	/// Runs a Lua 5.4 state through KeraLua and exposes C# types to it. BeginModule and BeginClass
	/// push registry-referenced tables onto a stack that RegFunction and RegVar fill, and each
	/// class table is also the metatable of its objects. Inherited lookups go through '.base'.
	/// PushObject keeps each C# object in a numbered slot with a count of its userdata and caches
	/// the live userdata in a weak-valued table. The Collect callback frees the slot once the last
	/// of those userdata is finalized. Registered functions run inside the bootstrap's wrap, which
	/// turns a returned marker and message into a Lua error.
	/// </summary>
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public class LuaState : IDisposable
	{
		const string Bootstrap = @"
local MARK, gc = ...
local rawget, error, tostring, setmetatable = rawget, error, tostring, setmetatable
local function chk(...)
	if ... == MARK then error((select(2, ...)), 2) end
	return ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
local function missing(name, k) error(""field or property '"" .. tostring(k) .. ""' does not exist in "" .. name, 3) end
local function newclass(name)
	local C = {['.name'] = name, ['.get'] = {}, ['.set'] = {}}
	local function index(u, k)
		local t = C
		repeat
			local v = rawget(t, k)
			if v ~= nil then return v end
			local g = rawget(t, '.get')[k]
			if g then return g(u) end
			t = rawget(t, '.base')
		until t == nil
		missing(name, k)
	end
	local function newindex(u, k, v)
		local t = C
		repeat
			local s = rawget(t, '.set')[k]
			if s then return s(u, v) end
			if s == false then error(""property '"" .. tostring(k) .. ""' of "" .. name .. "" is read-only"", 2) end
			t = rawget(t, '.base')
		until t == nil
		missing(name, k)
	end
	C.__index, C.__newindex, C.__gc = index, newindex, gc
	return setmetatable(C, {__index = function(_, k) return index(nil, k) end, __newindex = function(_, k, v) return newindex(nil, k, v) end})
end
return wrap, newclass, setmetatable({}, {__mode = 'v'})
";

		static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
		internal static readonly IntPtr Mark = new IntPtr(0x70A1);
		const int Magic = 0x7A11;

		internal Lua lua;
		readonly List<object> keepAlive = new List<object>();
		readonly List<string> searchPaths = new List<string>();
		readonly Stack<int> tables = new Stack<int>();
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
		readonly Dictionary<Type, Type> baseOf = new Dictionary<Type, Type>();
		readonly List<object> objects = new List<object>();
		readonly List<int> counts = new List<int>();
		readonly Stack<int> freeSlots = new Stack<int>();
		readonly Dictionary<object, int> slotOf = new Dictionary<object, int>(new SlotComparer());
		readonly ConditionalWeakTable<Delegate, LuaFunction> luaDelegates = new ConditionalWeakTable<Delegate, LuaFunction>();
		readonly Queue<int> deadRefs = new Queue<int>();
		int wrapRef, newClassRef, uboxRef, plainMeta, enumMeta, arrayMeta;

		public LuaState()
		{
			lua = new Lua();
			lua.Encoding = System.Text.Encoding.UTF8;
			states[lua.Handle] = this;
			lua.PushCFunction(Keep(Print));
			lua.SetGlobal("print");
			if (lua.LoadString(Bootstrap, "=tolua") != LuaStatus.OK) throw new LuaException(lua.ToString(-1, false));
			lua.PushLightUserData(Mark);
			lua.PushCFunction(Keep(Collect));
			lua.Call(2, 3);
			uboxRef = lua.Ref(LuaRegistry.Index);
			newClassRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
			plainMeta = NewMeta("object");
			enumMeta = NewMeta("enum");
			arrayMeta = NewMeta("array");
			SetMetaFunction(enumMeta, "__eq", EnumEquals);
			SetMetaFunction(arrayMeta, "__index", ArrayIndex);
			SetMetaFunction(arrayMeta, "__newindex", ArrayNewIndex);
			SetMetaFunction(arrayMeta, "__len", ArrayLength);
		}

		public IntPtr L { get { return lua.Handle; } }

		internal static LuaState Get(IntPtr L)
		{
			LuaState state;
			if (states.TryGetValue(L, out state)) return state;
			return states[Lua.FromIntPtr(L).MainThread.Handle];
		}

		internal static Lua Api(IntPtr L)
		{
			LuaState state;
			if (states.TryGetValue(L, out state)) return state.lua;
			Lua thread = Lua.FromIntPtr(L);
			thread.Encoding = System.Text.Encoding.UTF8;
			return thread;
		}

		KeraLua.LuaFunction Keep(LuaCSFunction fn)
		{
			KeraLua.LuaFunction f = fn.Invoke;
			keepAlive.Add(f);
			return f;
		}

		// Pushes a C function wrapped so that the error marker it may return becomes a Lua error.
		void PushWrapped(LuaCSFunction fn)
		{
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			lua.PushCFunction(Keep(fn));
			lua.Call(1, 1);
		}

		int NewMeta(string name)
		{
			lua.RawGetInteger(LuaRegistry.Index, newClassRef);
			lua.PushString(name);
			lua.Call(1, 1);
			int meta = lua.Ref(LuaRegistry.Index);
			SetMetaFunction(meta, "__tostring", ToLua.op_ToString);
			return meta;
		}

		void SetMetaFunction(int meta, string name, LuaCSFunction fn)
		{
			lua.RawGetInteger(LuaRegistry.Index, meta);
			lua.PushString(name);
			PushWrapped(fn);
			lua.RawSet(-3);
			lua.Pop(1);
		}

		void PushCurrentTable()
		{
			if (tables.Count == 0) lua.PushGlobalTable();
			else lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
		}

		public void BeginModule(string name)
		{
			PushCurrentTable();
			if (name == null)
			{
				tables.Push(lua.Ref(LuaRegistry.Index));
				return;
			}
			lua.PushString(name);
			if (lua.RawGet(-2) != LuaType.Table)
			{
				lua.Pop(1);
				lua.NewTable();
				lua.PushString(name);
				lua.PushCopy(-2);
				lua.RawSet(-4);
			}
			tables.Push(lua.Ref(LuaRegistry.Index));
			lua.Pop(1);
		}

		public void EndModule()
		{
			lua.Unref(LuaRegistry.Index, tables.Pop());
		}

		public void BeginClass(Type t, Type baseType, string name = null)
		{
			int meta = NewMeta(t.FullName.Replace('+', '.'));
			PushCurrentTable();
			lua.PushString(name ?? t.Name);
			lua.RawGetInteger(LuaRegistry.Index, meta);
			lua.RawSet(-3);
			lua.Pop(1);
			classes[t] = meta;
			metaCache.Clear();
			if (baseType != null) baseOf[t] = baseType;
			foreach (KeyValuePair<Type, Type> pair in baseOf)
			{
				int derived, parent;
				if (classes.TryGetValue(pair.Key, out derived) && classes.TryGetValue(pair.Value, out parent))
				{
					lua.RawGetInteger(LuaRegistry.Index, derived);
					lua.PushString(".base");
					lua.RawGetInteger(LuaRegistry.Index, parent);
					lua.RawSet(-3);
					lua.Pop(1);
				}
			}
			tables.Push(meta);
		}

		public void EndClass()
		{
			tables.Pop();
		}

		public void BeginEnum(Type t)
		{
			BeginClass(t, null);
			SetMetaFunction(classes[t], "__eq", EnumEquals);
		}

		public void EndEnum()
		{
			EndClass();
		}

		public void RegFunction(string name, LuaCSFunction fn)
		{
			SetMetaFunction(tables.Peek(), name, fn);
		}

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			lua.RawGetInteger(LuaRegistry.Index, tables.Peek());
			lua.PushString(".get");
			lua.RawGet(-2);
			lua.PushString(name);
			PushWrapped(get);
			lua.RawSet(-3);
			lua.Pop(1);
			lua.PushString(".set");
			lua.RawGet(-2);
			lua.PushString(name);
			if (set == null) lua.PushBoolean(false);
			else PushWrapped(set);
			lua.RawSet(-3);
			lua.Pop(2);
		}

		public void AddSearchPath(string path)
		{
			searchPaths.Add(Path.GetFullPath(path));
			string packagePath = string.Join(";", searchPaths.ConvertAll(p => Path.Combine(p, "?.lua")));
			lua.GetGlobal("package");
			lua.PushString(packagePath);
			lua.SetField(-2, "path");
			lua.Pop(1);
		}

		public object[] DoFile(string fileName)
		{
			foreach (string dir in searchPaths)
			{
				string file = Path.Combine(dir, fileName);
				if (File.Exists(file)) return Run(File.ReadAllText(file), "@" + file);
			}
			throw new LuaException("cannot open " + fileName);
		}

		public object[] DoString(string chunk, string chunkName = "chunk")
		{
			return Run(chunk, "=" + chunkName);
		}

		object[] Run(string chunk, string chunkName)
		{
			int top = lua.GetTop();
			if (lua.LoadString(chunk, chunkName) != LuaStatus.OK) throw PopError(top);
			return PCall(top, 0);
		}

		internal object[] PCall(int top, int args)
		{
			FreeDeadRefs();
			if (lua.PCall(args, -1, 0) != LuaStatus.OK) throw PopError(top);
			object[] results = new object[lua.GetTop() - top];
			for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(lua.Handle, top + 1 + i);
			lua.SetTop(top);
			return results;
		}

		LuaException PopError(int top)
		{
			string msg = lua.ToString(-1, false) ?? "error object is a " + lua.Type(-1);
			lua.SetTop(top);
			return new LuaException(msg);
		}

		public LuaFunction GetFunction(string name)
		{
			lua.GetGlobal(name);
			if (lua.Type(-1) != LuaType.Function)
			{
				lua.Pop(1);
				return null;
			}
			return new LuaFunction(lua.Ref(LuaRegistry.Index), this);
		}

		// A full collection of the Lua heap; finalized userdata release their C# objects.
		public void Collect()
		{
			FreeDeadRefs();
			lua.GarbageCollector(LuaGC.Collect, 0);
		}

		internal void ReleaseRef(int reference)
		{
			lock (deadRefs) deadRefs.Enqueue(reference);
		}

		void FreeDeadRefs()
		{
			lock (deadRefs)
			{
				while (deadRefs.Count > 0) lua.Unref(LuaRegistry.Index, deadRefs.Dequeue());
			}
		}

		public void Dispose()
		{
			if (lua == null) return;
			IntPtr handle = lua.Handle;
			lua.Close();
			states.Remove(handle);
			lua = null;
			objects.Clear();
			slotOf.Clear();
		}

		// --- objects ---

		internal void PushObject(object o)
		{
			int slot;
			if (slotOf.TryGetValue(o, out slot))
			{
				lua.RawGetInteger(LuaRegistry.Index, uboxRef);
				if (lua.RawGetInteger(-1, slot) == LuaType.UserData)
				{
					lua.Remove(-2);
					return;
				}
				lua.Pop(2);
				counts[slot]++;
			}
			else
			{
				slot = freeSlots.Count > 0 ? freeSlots.Pop() : objects.Count;
				if (slot == objects.Count)
				{
					objects.Add(null);
					counts.Add(0);
				}
				objects[slot] = o;
				counts[slot] = 1;
				slotOf[o] = slot;
			}
			IntPtr block = lua.NewUserData(8);
			Marshal.WriteInt32(block, slot);
			Marshal.WriteInt32(block, 4, Magic);
			lua.RawGetInteger(LuaRegistry.Index, MetaFor(o));
			lua.SetMetaTable(-2);
			lua.RawGetInteger(LuaRegistry.Index, uboxRef);
			lua.PushCopy(-2);
			lua.RawSetInteger(-2, slot);
			lua.Pop(1);
		}

		internal bool TryGetObject(Lua api, int pos, out object o)
		{
			o = null;
			if (api.Type(pos) != LuaType.UserData || api.RawLen(pos) != 8) return false;
			IntPtr block = api.ToUserData(pos);
			if (Marshal.ReadInt32(block, 4) != Magic) return false;
			o = objects[Marshal.ReadInt32(block)];
			return true;
		}

		int MetaFor(object o)
		{
			Type type = o.GetType();
			int meta;
			if (metaCache.TryGetValue(type, out meta)) return meta;
			meta = type.IsArray ? arrayMeta : type.IsEnum ? enumMeta : plainMeta;
			Type registered = null;
			for (Type t = type; t != null && registered == null; t = t.BaseType)
			{
				if (classes.ContainsKey(t)) registered = t;
			}
			registered = registered ?? type.GetInterfaces().FirstOrDefault(classes.ContainsKey);
			if (registered != null) meta = classes[registered];
			metaCache[type] = meta;
			return meta;
		}

		internal void PushRef(int reference)
		{
			lua.RawGetInteger(LuaRegistry.Index, reference);
		}

		internal LuaFunction FunctionOf(Delegate d)
		{
			LuaFunction f;
			return d != null && luaDelegates.TryGetValue(d, out f) ? f : null;
		}

		internal void RememberDelegate(Delegate d, LuaFunction f)
		{
			luaDelegates.AddOrUpdate(d, f);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Collect(IntPtr L)
		{
			try
			{
				LuaState state = Get(L);
				Lua api = Api(L);
				IntPtr block = api.ToUserData(1);
				if (block == IntPtr.Zero || api.RawLen(1) != 8 || Marshal.ReadInt32(block, 4) != Magic) return 0;
				int slot = Marshal.ReadInt32(block);
				if (--state.counts[slot] == 0)
				{
					state.slotOf.Remove(state.objects[slot]);
					state.objects[slot] = null;
					state.freeSlots.Push(slot);
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Print(IntPtr L)
		{
			try
			{
				Lua api = Api(L);
				int n = api.GetTop();
				string[] parts = new string[n];
				for (int i = 1; i <= n; i++) parts[i - 1] = ToLua.Describe(L, i);
				UnityEngine.Debug.Log(string.Join("\t", parts));
			}
			catch (Exception)
			{
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int EnumEquals(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushboolean(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2)));
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ArrayIndex(IntPtr L)
		{
			try
			{
				Array array = (Array)ToLua.ToObject(L, 1);
				if (Api(L).Type(2) == LuaType.String && Api(L).ToString(2, false) == "Length")
				{
					LuaDLL.lua_pushinteger(L, array.Length);
					return 1;
				}
				ToLua.Push(L, array.GetValue(ArrayPosition(L, array)));
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ArrayNewIndex(IntPtr L)
		{
			try
			{
				Array array = (Array)ToLua.ToObject(L, 1);
				int i = ArrayPosition(L, array);
				array.SetValue(ToLua.ToValue(L, 3, array.GetType().GetElementType()), i);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ArrayLength(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, ((Array)ToLua.ToObject(L, 1)).Length);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}

		static int ArrayPosition(IntPtr L, Array array)
		{
			Lua api = Api(L);
			if (!api.IsInteger(2)) throw new LuaException("array index must be an integer, got " + ToLua.TypeName(L, 2));
			long i = api.ToInteger(2);
			if (i < 0 || i >= array.Length) throw new LuaException("array index " + i + " is out of bounds (Length " + array.Length + ")");
			return (int)i;
		}

		class SlotComparer : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b)
			{
				return a != null && a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b);
			}

			public int GetHashCode(object o)
			{
				return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
			}
		}
	}
}
