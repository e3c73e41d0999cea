// Stand-in of the Unity player's screen and touch input: typed commands drive the engine stand-in's player loop.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

namespace UnityPlayer
{
	/// <summary>
	/// Boots the first scene and runs the commands of the player's console, one a line:
	/// frames N, wait SECONDS, tap PATH, drag PATH [X Y], type PATH TEXT, slide PATH VALUE, show, load SCENE, quit.
	/// </summary>
	public class Host
	{
		private readonly Stopwatch mClock = Stopwatch.StartNew();
		private double mNextFrameAt;

		/// <summary>Seconds of one frame (1 / Application.targetFrameRate, 30 fps when unset).</summary>
		public static double FrameSeconds
		{
			get
			{
				int rate = Application.targetFrameRate;
				return 1.0 / (rate > 0 ? rate : 30);
			}
		}

		/// <summary>
		/// Points the code's own server and resource entry points at <paramref name="server"/> (when given), then
		/// loads the first scene (LogoUI by default).
		/// </summary>
		public void Start(string server, string scene)
		{
			if (!string.IsNullOrEmpty(server))
			{
				string url = server.TrimEnd('/');
				Common.Settings.GlobalSettings.DebugEntryPoint = url;
				Common.Settings.GlobalSettings.DebugResourcesEntryPoint = url;
			}
			EngineLoop.Boot(string.IsNullOrEmpty(scene) ? "LogoUI" : scene);
			mNextFrameAt = mClock.Elapsed.TotalSeconds + FrameSeconds;
		}

		/// <summary>
		/// Runs one frame when its time has come (real-time pacing); returns at once otherwise.
		/// </summary>
		public void Idle()
		{
			double now = mClock.Elapsed.TotalSeconds;
			if (now < mNextFrameAt)
			{
				return;
			}
			RunPacedFrame();
		}

		/// <summary>Seconds until the next paced frame is due.</summary>
		public double UntilNextFrame
		{
			get { return Math.Max(0.0, mNextFrameAt - mClock.Elapsed.TotalSeconds); }
		}

		private void RunPacedFrame()
		{
			double wait = mNextFrameAt - mClock.Elapsed.TotalSeconds;
			if (wait > 0)
			{
				Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
			EngineLoop.RunFrame();
			double now = mClock.Elapsed.TotalSeconds;
			mNextFrameAt += FrameSeconds;
			// Far behind (a slow frame): start pacing again from now instead of rushing.
			if (mNextFrameAt < now - 1.0)
			{
				mNextFrameAt = now + FrameSeconds;
			}
		}

		/// <summary>
		/// Runs one command line and writes its answer to <paramref name="output"/>; false when the line is quit.
		/// </summary>
		public bool Execute(string line, TextWriter output)
		{
			string text = (line ?? string.Empty).Trim();
			if (text.Length == 0)
			{
				return true;
			}
			int space = text.IndexOf(' ');
			string command = space < 0 ? text : text.Substring(0, space);
			string rest = space < 0 ? string.Empty : text.Substring(space + 1).Trim();
			try
			{
				switch (command)
				{
				case "quit":
					return false;
				case "frames":
					{
						int count;
						if (!int.TryParse(rest, out count) || count < 0)
						{
							output.WriteLine("frames: give a number of frames");
							break;
						}
						EngineLoop.RunFrames(count);
						mNextFrameAt = mClock.Elapsed.TotalSeconds + FrameSeconds;
						output.WriteLine("ran {0} frames, time {1:0.000}", count, Time.time);
						break;
					}
				case "wait":
					{
						double seconds;
						if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0)
						{
							output.WriteLine("wait: give a number of seconds");
							break;
						}
						int count = (int)Math.Round(seconds / FrameSeconds);
						for (int i = 0; i < count; i++)
						{
							RunPacedFrame();
						}
						output.WriteLine("waited {0} frames, time {1:0.000}", count, Time.time);
						break;
					}
				case "tap":
				case "press":
				case "release":
					{
						GameObject target = Find(rest);
						if (target == null)
						{
							output.WriteLine("no such object: {0}", rest);
							break;
						}
						if (command == "tap")
						{
							UICamera.Tap(target);
							output.WriteLine("tapped {0}", rest);
						}
						else if (command == "press")
						{
							UICamera.Press(target);
							output.WriteLine("pressed {0}", rest);
						}
						else
						{
							UICamera.Release(target);
							output.WriteLine("released {0}", rest);
						}
						break;
					}
				case "drag":
					DragToCentre(rest, output);
					break;
				case "type":
					TypeInto(rest, output);
					break;
				case "slide":
					Slide(rest, output);
					break;
				case "show":
					Show(output);
					break;
				case "load":
					if (rest.Length == 0)
					{
						output.WriteLine("load: give a scene name");
						break;
					}
					Application.LoadLevel(rest);
					output.WriteLine("loading {0}", rest);
					break;
				default:
					output.WriteLine("unknown command: {0}", command);
					break;
				}
			}
			catch (Exception e)
			{
				output.WriteLine("{0} failed: {1}", command, e.Message);
			}
			return true;
		}

		/// <summary>
		/// drag PATH: drags the scroll view that holds that item and lets go with it at the view's centre. A view's
		/// UICenterOnChild centres on it (as NGUI does at the drag's end); a view without one moves its content by as much
		/// (MoveRelative, so its wrap content reuses its rows) and, let go, is held within the content's ends
		/// (RestrictWithinBounds). Content that all fits in the view, on rows for all its items, does not move.
		/// drag PATH X Y: the finger moves the content by (X, Y) instead, as a swipe does, and lets go.
		/// </summary>
		private void DragToCentre(string rest, TextWriter output)
		{
			string[] words = rest.Split(' ');
			string path = words[0];
			GameObject target = Find(path);
			if (target == null)
			{
				output.WriteLine("no such object: {0}", path);
				return;
			}
			Transform item = target.transform;
			// GetComponents: a placeholder would build a missing component on GetComponent.
			while (item.parent != null && item.parent.GetComponents<UICenterOnChild>().Length == 0 && item.parent.GetComponents<UIScrollView>().Length == 0)
			{
				item = item.parent;
			}
			if (item.parent == null)
			{
				output.WriteLine("not in a scroll view: {0}", path);
				return;
			}
			UICenterOnChild[] centring = item.parent.GetComponents<UICenterOnChild>();
			if (centring.Length > 0)
			{
				centring[0].CenterOn(item);
				output.WriteLine("dragged {0} to the centre", path);
				return;
			}
			UIScrollView view = item.parent.GetComponents<UIScrollView>()[0];
			if (!view.GetShouldMove())
			{
				output.WriteLine("did not move {0}: its list all fits in the view", path);
				return;
			}
			Vector4 clip = view.panel.finalClipRegion;
			Vector3 by = new Vector3(clip.x, clip.y, 0f) - view.transform.InverseTransformPoint(target.transform.position);
			if (words.Length == 3)
			{
				by = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0f);
			}
			Vector3 before = view.transform.localPosition;
			view.MoveRelative(new Vector3(view.canMoveHorizontally ? by.x : 0f, view.canMoveVertically ? by.y : 0f, 0f));
			view.RestrictWithinBounds();
			Vector3 moved = view.transform.localPosition - before;
			output.WriteLine("dragged {0}: the content moved by ({1:0}, {2:0})", path, moved.x, moved.y);
		}

		/// <summary>
		/// type PATH TEXT: sets the UIInput's value on that object and submits it. The text is what follows the
		/// first space after the path (a path holds no spaces).
		/// </summary>
		private void TypeInto(string rest, TextWriter output)
		{
			int space = rest.IndexOf(' ');
			string path = space < 0 ? rest : rest.Substring(0, space);
			string value = space < 0 ? string.Empty : rest.Substring(space + 1);
			GameObject target = Find(path);
			if (target == null)
			{
				output.WriteLine("no such object: {0}", path);
				return;
			}
			UIInput input = null;
			foreach (Component component in target.GetComponents<Component>())
			{
				if (component is UIInput)
				{
					input = (UIInput)component;
					break;
				}
			}
			if (input == null)
			{
				output.WriteLine("no input field on {0}", path);
				return;
			}
			input.value = value;
			input.Submit();
			output.WriteLine("typed into {0}", path);
		}

		/// <summary>
		/// slide PATH VALUE: moves the slider at that path to VALUE (0 to 1) as a drag of its thumb does: the slider's
		/// value changes (its onChange runs), then the drag ends (its onDragFinished runs).
		/// </summary>
		private void Slide(string rest, TextWriter output)
		{
			int space = rest.IndexOf(' ');
			string path = space < 0 ? rest : rest.Substring(0, space);
			float value;
			if (space < 0 || !float.TryParse(rest.Substring(space + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				output.WriteLine("slide: give a path and a value from 0 to 1");
				return;
			}
			GameObject target = Find(path);
			if (target == null)
			{
				output.WriteLine("no such object: {0}", path);
				return;
			}
			// GetComponents: a placeholder would build a missing slider on GetComponent.
			UISlider[] sliders = target.GetComponents<UISlider>();
			if (sliders.Length == 0)
			{
				output.WriteLine("no slider on {0}", path);
				return;
			}
			float before = sliders[0].value;
			sliders[0].value = value;
			if (sliders[0].onDragFinished != null)
			{
				sliders[0].onDragFinished();
			}
			output.WriteLine("slid {0} from {1:0.00} to {2:0.00}", path, before, sliders[0].value);
		}

		/// <summary>
		/// The active GameObject at a hierarchy path ("Root/Child/Child"), among the active roots; null if none.
		/// </summary>
		public GameObject Find(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			string[] names = path.Split('/');
			string name;
			int nth = Nth(names[0], out name);
			int seen = 0;
			foreach (GameObject root in EngineLoop.Roots)
			{
				if (root == null || !root.activeInHierarchy || root.name != name || (nth > 0 && ++seen != nth))
				{
					continue;
				}
				GameObject found = Descend(root.transform, names, 1);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		private static GameObject Descend(Transform node, string[] names, int index)
		{
			if (index == names.Length)
			{
				return node.gameObject;
			}
			string name;
			int nth = Nth(names[index], out name);
			int seen = 0;
			for (int i = 0; i < node.childCount; i++)
			{
				Transform child = node.GetChild(i);
				if (child.name == name && Visible(child) && (nth == 0 || ++seen == nth))
				{
					GameObject found = Descend(child, names, index + 1);
					if (found != null)
					{
						return found;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// A path's piece "Name#n" stands for the n-th (from 1) of the siblings named Name on the screen, as `show` lists
		/// them; a plain "Name" for the first of them that holds the rest of the path (n is 0).
		/// </summary>
		private static int Nth(string piece, out string name)
		{
			int hash = piece.LastIndexOf('#');
			int nth;
			if (hash >= 0 && int.TryParse(piece.Substring(hash + 1), out nth) && nth > 0)
			{
				name = piece.Substring(0, hash);
				return nth;
			}
			name = piece;
			return 0;
		}

		/// <summary>
		/// Active and not scaled to nothing (a closed window is scaled to 0: not on the screen, not touchable).
		/// </summary>
		private static bool Visible(Transform node)
		{
			Vector3 scale = node.localScale;
			return node.gameObject.activeInHierarchy && scale.x != 0f && scale.y != 0f;
		}

		/// <summary>
		/// show: the active hierarchy (less what is scaled to nothing), one GameObject a line, indented, with each UILabel's text and each UISprite's
		/// sprite name.
		/// </summary>
		public void Show(TextWriter output)
		{
			Dictionary<string, int> seen = new Dictionary<string, int>();
			foreach (GameObject root in EngineLoop.Roots)
			{
				if (root != null && root.activeInHierarchy)
				{
					ShowNode(root.transform, 0, Numbered(root.name, seen), output);
				}
			}
		}

		/// <summary>A sibling's name as `show` prints it: the second and later of one name get "#n" (see <see cref="Nth"/>).</summary>
		private static string Numbered(string name, Dictionary<string, int> seen)
		{
			int count = seen.GetValueOrDefault(name) + 1;
			seen[name] = count;
			return count == 1 ? name : name + "#" + count;
		}

		private static void ShowNode(Transform node, int depth, string name, TextWriter output)
		{
			StringBuilder line = new StringBuilder();
			line.Append(' ', depth * 2);
			line.Append(name);
			foreach (Component component in node.gameObject.GetComponents<Component>())
			{
				if (component is UILabel)
				{
					line.Append(" [label \"").Append(((UILabel)component).text).Append("\"]");
				}
				else if (component is UISprite)
				{
					line.Append(" [sprite ").Append(((UISprite)component).spriteName).Append(']');
				}
			}
			output.WriteLine(line.ToString().Replace("\n", "\\n"));
			Dictionary<string, int> seen = new Dictionary<string, int>();
			for (int i = 0; i < node.childCount; i++)
			{
				Transform child = node.GetChild(i);
				if (Visible(child))
				{
					ShowNode(child, depth + 1, Numbered(child.name, seen), output);
				}
			}
		}
	}
}
