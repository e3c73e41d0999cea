// Stand-in of Unity's player loop (not a Unity API): runs frames on the caller's thread for the host program and tests; holds the scene roots, scripts, coroutines, destroy queue, level loads and the virtual clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The player loop. Each frame: Start, Update, coroutines, LateUpdate, then at the end of the
	/// frame WaitForEndOfFrame coroutines, destroys and a pending level load; then the clock moves on
	/// by one step (1/Application.targetFrameRate, 1/30 s by default).
	/// </summary>
	public static class EngineLoop
	{
		private sealed class PendingLoad
		{
			public string mName;
			public bool mAdditive;
			public AsyncOperation mOperation;
		}

		private const BindingFlags kInstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private static readonly List<GameObject> sRoots = new List<GameObject>();
		private static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
		private static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
		private static readonly List<Object> sDestroyQueue = new List<Object>();
		private static readonly List<PendingLoad> sPendingLoads = new List<PendingLoad>();
		private static readonly List<WWW> sRequests = new List<WWW>();
		private static readonly List<Action> sMainThreadQueue = new List<Action>();
		private static readonly Dictionary<(Type, string, int), MethodInfo> sMethodCache = new Dictionary<(Type, string, int), MethodInfo>();
		private static Dictionary<string, List<Type>> sTypesByName;
		private static int sIndexedAssemblyCount;

		internal static int sFrameCount;
		internal static double sTime;
		internal static double sRealtime;
		private static bool sInEndOfFrame;
		/// <summary>The script whose message or coroutine runs now (null between them).</summary>
		internal static MonoBehaviour sRunning;
		/// <summary>The root of the scene loaded last.</summary>
		internal static GameObject sSceneRoot;

		/// <summary>Seconds per frame.</summary>
		internal static double Step
		{
			get { return 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30); }
		}

		/// <summary>
		/// Loads the first scene now and runs one frame.
		/// </summary>
		public static void Boot(string firstScene)
		{
			DoLoad(firstScene, false);
			RunFrame();
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n; i++)
			{
				RunFrame();
			}
		}

		/// <summary>
		/// Runs one frame.
		/// </summary>
		public static void RunFrame()
		{
			foreach (WWW request in sRequests.ToArray())
			{
				if (request.PollFinished())
				{
					sRequests.Remove(request);
				}
			}
			Action[] queued = sMainThreadQueue.ToArray();
			sMainThreadQueue.Clear();
			foreach (Action action in queued)
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}

			MonoBehaviour[] behaviours = sBehaviours.ToArray();
			foreach (MonoBehaviour b in behaviours)
			{
				if (!b.mDestroyed && b.mAwoken && !b.mStarted && b.mEnabled && b.mGameObject.IsLive)
				{
					b.mStarted = true;
					IEnumerator routine = CallMessage(b, "Start") as IEnumerator;
					if (routine != null && !b.mDestroyed && b.mGameObject.IsLive)
					{
						StartCoroutine(b, routine);
					}
				}
			}
			RunMessage(behaviours, "Update");
			ResumeCoroutines();
			RunMessage(behaviours, "LateUpdate");

			sInEndOfFrame = true;
			ResumeCoroutines();
			ProcessDestroyQueue();
			while (sPendingLoads.Count > 0)
			{
				PendingLoad load = sPendingLoads[0];
				sPendingLoads.RemoveAt(0);
				DoLoad(load.mName, load.mAdditive);
				load.mOperation.mIsDone = true;
				ProcessDestroyQueue();
			}
			sBehaviours.RemoveAll(b => b.mDestroyed);
			sCoroutines.RemoveAll(c => c.mDone);
			sInEndOfFrame = false;

			sFrameCount++;
			sTime += Step * Time.timeScale;
			sRealtime += Step;
		}

		/// <summary>
		/// Back to a fresh device before the first scene (for tests): destroys every object, stops every
		/// coroutine, drops pending loads, requests, destroys, cached assets and the Java plugins' saved data.
		/// </summary>
		public static void Reset()
		{
			// A bare coroutine host kept over loads (only a plain MonoBehaviour on it, made once by a static
			// constructor) lives as long as the program's statics do: it is kept, its coroutines dropped.
			List<GameObject> kept = sRoots.Where(r => r.mDontDestroyOnLoad && !r.mDestroyed && r.transform.childCount == 0
				&& r.mComponents.All(c => c is Transform || c.GetType() == typeof(MonoBehaviour))).ToList();
			foreach (GameObject root in sRoots.ToArray())
			{
				if (!kept.Contains(root))
				{
					DestroyGameObject(root);
				}
			}
			sRoots.Clear();
			sRoots.AddRange(kept);
			sBehaviours.Clear();
			sCoroutines.Clear();
			sDestroyQueue.Clear();
			sPendingLoads.Clear();
			foreach (WWW request in sRequests.ToArray())
			{
				request.Dispose();
			}
			sRequests.Clear();
			sMainThreadQueue.Clear();
			sInEndOfFrame = false;
			Time.timeScale = 1f;
			Application.sLoadedLevelName = string.Empty;
			Resources.ClearCache();
			Caching.CleanCache();
			AndroidJavaObject.Reset();
		}

		/// <summary>
		/// The root objects of the scene (those kept by DontDestroyOnLoad too).
		/// </summary>
		public static IEnumerable<GameObject> Roots
		{
			get { return RootsSnapshot(); }
		}

		//--- hierarchy ---

		internal static void AddRoot(GameObject go)
		{
			if (sRoots.FindIndex(r => ReferenceEquals(r, go)) < 0)
			{
				sRoots.Add(go);
			}
		}

		internal static void RemoveRoot(GameObject go)
		{
			RemoveReference(sRoots, go);
		}

		/// <summary>Removes that very item: engine objects compare equal to each other once destroyed, so List.Remove could take the wrong one.</summary>
		internal static void RemoveReference<T>(List<T> list, T item) where T : class
		{
			int index = list.FindIndex(x => ReferenceEquals(x, item));
			if (index >= 0)
			{
				list.RemoveAt(index);
			}
		}

		internal static GameObject[] RootsSnapshot()
		{
			return sRoots.Where(r => !r.mDestroyed).ToArray();
		}

		/// <summary>The object and all its descendants, parents before children.</summary>
		internal static List<GameObject> Subtree(GameObject go)
		{
			List<GameObject> list = new List<GameObject>();
			AddSubtree(go, list);
			return list;
		}

		private static void AddSubtree(GameObject go, List<GameObject> list)
		{
			if (go.mDestroyed)
			{
				return;
			}
			list.Add(go);
			foreach (Transform child in go.mTransform.mChildren.ToArray())
			{
				AddSubtree(child.gameObject, list);
			}
		}

		/// <summary>Active objects of a type (GameObjects or components) in the scene.</summary>
		internal static IEnumerable<Object> ActiveObjects(Type type)
		{
			foreach (GameObject root in RootsSnapshot())
			{
				foreach (GameObject go in Subtree(root))
				{
					if (!go.activeInHierarchy)
					{
						continue;
					}
					if (type.IsInstanceOfType(go))
					{
						yield return go;
						continue;
					}
					foreach (Component c in go.mComponents.ToArray())
					{
						if (!c.mDestroyed && type.IsInstanceOfType(c))
						{
							yield return c;
						}
					}
				}
			}
		}

		/// <summary>Brings every script under go in line with its object's active state.</summary>
		internal static void RefreshSubtree(GameObject go)
		{
			foreach (GameObject g in Subtree(go))
			{
				foreach (Component c in g.mComponents.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && (b.mAwoken || b.mCoroutineCount > 0 || g.IsLive))
					{
						b.RefreshState(g.IsLive);
					}
				}
			}
		}

		internal static void Register(Component component)
		{
			MonoBehaviour b = component as MonoBehaviour;
			if (b != null && !b.mGameObject.mIsAsset)
			{
				sBehaviours.Add(b);
			}
		}

		//--- messages ---

		private static void RunMessage(MonoBehaviour[] behaviours, string message)
		{
			foreach (MonoBehaviour b in behaviours)
			{
				if (!b.mDestroyed && b.mStarted && b.mEnabled && b.mGameObject.IsLive)
				{
					CallMessage(b, message);
				}
			}
		}

		/// <summary>Calls a parameterless message (Awake, Update...) if the script has it; returns its result.</summary>
		internal static object CallMessage(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = FindMethod(behaviour.GetType(), message, 0);
			return method == null ? null : Call(behaviour, method, null);
		}

		/// <summary>Calls a game method; an exception is logged and the loop goes on.</summary>
		internal static object Call(object target, MethodInfo method, object[] args)
		{
			MonoBehaviour caller = sRunning;
			sRunning = target as MonoBehaviour ?? caller;
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			finally
			{
				sRunning = caller;
			}
			return null;
		}

		/// <summary>The most derived method of that name with that many parameters, private ones too.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
		{
			(Type, string, int) key = (type, name, parameterCount);
			MethodInfo found;
			if (sMethodCache.TryGetValue(key, out found))
			{
				return found;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(kInstanceMembers))
				{
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == parameterCount)
					{
						found = m;
						break;
					}
				}
				if (found != null)
				{
					break;
				}
			}
			sMethodCache[key] = found;
			return found;
		}

		/// <summary>The receiver of a SendMessage: the one-parameter form first when a value is sent.</summary>
		internal static MethodInfo FindMessageMethod(Type type, string name, bool hasValue)
		{
			MethodInfo first = FindMethod(type, name, hasValue ? 1 : 0);
			return first ?? FindMethod(type, name, hasValue ? 0 : 1);
		}

		/// <summary>Runs an action at the start of the next frame, on the loop's thread.</summary>
		internal static void QueueOnMainThread(Action action)
		{
			sMainThreadQueue.Add(action);
		}

		//--- coroutines ---

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine();
			co.mOwner = owner;
			co.mRoutine = routine;
			sCoroutines.Add(co);
			owner.mCoroutineCount++;
			StepCoroutine(co);
			return co;
		}

		private static void StepCoroutine(Coroutine co)
		{
			if (co.mDone)
			{
				return;
			}
			bool more;
			MonoBehaviour caller = sRunning;
			sRunning = co.mOwner;
			try
			{
				more = co.mRoutine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			finally
			{
				sRunning = caller;
			}
			if (co.mDone)
			{
				return;
			}
			if (!more)
			{
				FinishCoroutine(co, true);
				return;
			}
			object yielded = co.mRoutine.Current;
			co.mYieldFrame = sFrameCount;
			co.mYieldedAtEndOfFrame = sInEndOfFrame;
			co.mWait = yielded;
			if (yielded is WaitForSeconds)
			{
				co.mResumeAt = sTime + ((WaitForSeconds)yielded).mSeconds;
			}
			else if (yielded is IEnumerator)
			{
				co.mWait = StartCoroutine(co.mOwner, (IEnumerator)yielded);
			}
			Coroutine child = co.mWait as Coroutine;
			if (child != null)
			{
				if (child.mDone)
				{
					co.mWait = null;
				}
				else
				{
					if (child.mWaiters == null)
					{
						child.mWaiters = new List<Coroutine>();
					}
					child.mWaiters.Add(co);
				}
			}
		}

		private static void FinishCoroutine(Coroutine co, bool resumeWaiters)
		{
			if (co.mDone)
			{
				return;
			}
			co.mDone = true;
			co.mOwner.mCoroutineCount--;
			if (resumeWaiters && co.mWaiters != null)
			{
				foreach (Coroutine waiter in co.mWaiters)
				{
					if (!waiter.mDone && waiter.mWait == co)
					{
						StepCoroutine(waiter);
					}
				}
			}
		}

		private static bool IsReady(Coroutine co)
		{
			object wait = co.mWait;
			if (sInEndOfFrame)
			{
				return wait is WaitForEndOfFrame && !(co.mYieldFrame == sFrameCount && co.mYieldedAtEndOfFrame);
			}
			if (wait is WaitForEndOfFrame || co.mYieldFrame >= sFrameCount)
			{
				return false;
			}
			if (wait is WaitForSeconds)
			{
				// The clock moves in fixed steps; a wait that ends on a step boundary ends on that step.
				return sTime + 1e-6 >= co.mResumeAt;
			}
			if (wait is Coroutine)
			{
				return ((Coroutine)wait).mDone;
			}
			if (wait is AsyncOperation)
			{
				return ((AsyncOperation)wait).isDone;
			}
			if (wait is WWW)
			{
				return ((WWW)wait).isDone;
			}
			return true;
		}

		private static void ResumeCoroutines()
		{
			foreach (Coroutine co in sCoroutines.ToArray())
			{
				if (!co.mDone && !co.mOwner.mDestroyed && co.mOwner.mGameObject.IsLive && IsReady(co))
				{
					StepCoroutine(co);
				}
			}
		}

		/// <summary>Stops every coroutine of a script (its object was deactivated or destroyed).</summary>
		internal static void StopCoroutines(MonoBehaviour owner)
		{
			if (owner.mCoroutineCount <= 0)
			{
				return;
			}
			List<Coroutine> stopped = new List<Coroutine>();
			foreach (Coroutine co in sCoroutines)
			{
				if (co.mOwner == (object)owner && !co.mDone)
				{
					stopped.Add(co);
				}
			}
			foreach (Coroutine co in stopped)
			{
				FinishCoroutine(co, false);
			}
			foreach (Coroutine co in stopped)
			{
				if (co.mWaiters == null)
				{
					continue;
				}
				foreach (Coroutine waiter in co.mWaiters)
				{
					if (!waiter.mDone && waiter.mWait == co)
					{
						StepCoroutine(waiter);
					}
				}
			}
		}

		//--- destroy ---

		internal static void QueueDestroy(Object obj)
		{
			if (!sDestroyQueue.Any(o => ReferenceEquals(o, obj)))
			{
				sDestroyQueue.Add(obj);
			}
		}

		private static void ProcessDestroyQueue()
		{
			while (sDestroyQueue.Count > 0)
			{
				Object[] queue = sDestroyQueue.ToArray();
				sDestroyQueue.Clear();
				foreach (Object obj in queue)
				{
					DestroyNow(obj);
				}
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.mDestroyed)
			{
				return;
			}
			if (obj is GameObject)
			{
				DestroyGameObject((GameObject)obj);
			}
			else if (obj is Transform)
			{
				Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
			}
			else if (obj is Component)
			{
				DestroyComponent((Component)obj);
			}
			else
			{
				obj.mDestroyed = true;
			}
		}

		private static void DestroyGameObject(GameObject go)
		{
			if (go.mDestroyed)
			{
				return;
			}
			List<GameObject> subtree = Subtree(go);
			foreach (GameObject g in subtree)
			{
				foreach (Component c in g.mComponents.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.mEnableCalled && !b.mDestroyed)
					{
						b.mEnableCalled = false;
						CallMessage(b, "OnDisable");
					}
				}
			}
			foreach (GameObject g in subtree)
			{
				foreach (Component c in g.mComponents.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.mAwoken && !b.mDestroyed)
					{
						CallMessage(b, "OnDestroy");
					}
				}
			}
			foreach (GameObject g in subtree)
			{
				foreach (Component c in g.mComponents.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null)
					{
						StopCoroutines(b);
					}
					c.mDestroyed = true;
				}
				g.mDestroyed = true;
			}
			go.mTransform.DetachRaw();
			RemoveRoot(go);
		}

		private static void DestroyComponent(Component component)
		{
			MonoBehaviour b = component as MonoBehaviour;
			if (b != null)
			{
				if (b.mEnableCalled)
				{
					b.mEnableCalled = false;
					CallMessage(b, "OnDisable");
				}
				if (b.mAwoken)
				{
					CallMessage(b, "OnDestroy");
				}
				StopCoroutines(b);
			}
			component.mDestroyed = true;
			if (component.mGameObject != null)
			{
				RemoveReference(component.mGameObject.mComponents, component);
			}
		}

		//--- levels ---

		internal static AsyncOperation QueueLoad(string name, bool additive)
		{
			PendingLoad load = new PendingLoad();
			load.mName = name;
			load.mAdditive = additive;
			load.mOperation = new AsyncOperation();
			sPendingLoads.Add(load);
			return load.mOperation;
		}

		/// <summary>
		/// Loads a level: without additive, destroys the roots not kept by DontDestroyOnLoad; then
		/// makes a root object named after the level holding the script class named name, name + "Root"
		/// or name + "Scene". The root stands in for the level's content, so it is a placeholder. A UI
		/// level ("XxxUI") holds its "XxxUIRoot" prefab, so its root is named so: the game finds it by that name.
		/// </summary>
		private static void DoLoad(string name, bool additive)
		{
			if (!additive)
			{
				foreach (GameObject root in RootsSnapshot())
				{
					if (!root.mDontDestroyOnLoad)
					{
						DestroyGameObject(root);
					}
				}
			}
			// An additive load keeps the loaded level (LiveScene goes on only while it is still "Live").
			if (!additive)
			{
				Application.sLoadedLevelName = name;
				AddGlobalObject();
			}
			GameObject sceneRoot = new GameObject(name.EndsWith("UI") ? name + "Root" : name, false, true);
			sSceneRoot = sceneRoot;
			Type type = FindSceneType(name);
			if (type != null)
			{
				sceneRoot.AddComponent(type);
			}
		}

		/// <summary>
		/// Scene content the game's scenes share: its persistent object "Global" (a MonoBehaviour class of that
		/// name, which keeps itself over loads) when none is alive, and its system UI, player top and reward acquire scenes; made
		/// before the scene's root, so a screen that
		/// drives things itself destroys it in its Awake.
		/// </summary>
		private static void AddGlobalObject()
		{
			if (RootsSnapshot().Any(r => r.name == "Global" && !r.mDestroyed))
			{
				return;
			}
			IndexTypes();
			List<Type> types;
			Type global = sTypesByName.TryGetValue("Global", out types) ? types.FirstOrDefault(t => typeof(MonoBehaviour).IsAssignableFrom(t)) : null;
			if (global != null)
			{
				new GameObject("Global", false, true).AddComponent(global);
			}
			// The game's scenes after its start screens (which bring their own message boxes and destroy these
			// roots) also hold its system UI, player top and reward acquire scenes, whose roots ("SystemUIRoot",
			// "PlayerTopUIRoot", "RewardAcquireUIRoot") keep themselves over loads: loaded again when their root is gone.
			foreach (string shared in new string[] { "SystemScene", "PlayerTopScene", "RewardAcquireScene" })
			{
				if (Application.sLoadedLevelName == "LogoUI" || Application.sLoadedLevelName == "TitleUI")
				{
					break;
				}
				string keptRoot = shared.Replace("Scene", "UIRoot");
				Type type = sTypesByName.TryGetValue(shared, out types) ? types[0] : null;
				if (type != null && !RootsSnapshot().Any(r => r.name == keptRoot && !r.mDestroyed))
				{
					new GameObject(shared, false, true).AddComponent(type);
				}
			}
		}

		/// <summary>The game's script class of that name, or null.</summary>
		internal static Type FindType(string name)
		{
			IndexTypes();
			List<Type> types;
			return sTypesByName.TryGetValue(name, out types) ? types.FirstOrDefault(t => typeof(MonoBehaviour).IsAssignableFrom(t)) : null;
		}

		private static Type FindSceneType(string name)
		{
			IndexTypes();
			foreach (string candidate in new string[] { name, name + "Root", name + "Scene" })
			{
				List<Type> types;
				if (sTypesByName.TryGetValue(candidate, out types))
				{
					return types[0];
				}
			}
			return null;
		}

		private static void IndexTypes()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			if (entry != null)
			{
				foreach (AssemblyName reference in entry.GetReferencedAssemblies())
				{
					try
					{
						Assembly.Load(reference);
					}
					catch (Exception)
					{
					}
				}
			}
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			if (sTypesByName != null && assemblies.Length == sIndexedAssemblyCount)
			{
				return;
			}
			sIndexedAssemblyCount = assemblies.Length;
			sTypesByName = new Dictionary<string, List<Type>>();
			foreach (Assembly assembly in assemblies.OrderBy(a => a.FullName, StringComparer.Ordinal))
			{
				if (assembly.IsDynamic)
				{
					continue;
				}
				string assemblyName = assembly.GetName().Name;
				if (assemblyName.StartsWith("System") || assemblyName.StartsWith("Microsoft") || assemblyName == "mscorlib" || assemblyName == "netstandard")
				{
					continue;
				}
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(t => t != null).ToArray();
				}
				foreach (Type t in types.OrderBy(t => t.FullName, StringComparer.Ordinal))
				{
					if (t.IsAbstract || t.ContainsGenericParameters || !typeof(MonoBehaviour).IsAssignableFrom(t))
					{
						continue;
					}
					List<Type> list;
					if (!sTypesByName.TryGetValue(t.Name, out list))
					{
						list = new List<Type>();
						sTypesByName[t.Name] = list;
					}
					list.Add(t);
				}
			}
		}

		//--- web requests ---

		/// <summary>True while a web request is on its way (its answer comes in real time).</summary>
		public static bool RequestsPending
		{
			get { return sRequests.Count > 0; }
		}

		internal static void TrackRequest(WWW request)
		{
			sRequests.Add(request);
		}

		internal static void UntrackRequest(WWW request)
		{
			sRequests.Remove(request);
		}
	}
}
