/*
 * Extension helpers over lists of CRI Atom sources that count or test playing sources, find one by
 * cue name, and stop, fade out, pause or set the volume of sources chosen by cue name or
 * GameObject name. Play overloads set the cue sheet and cue, and optionally the name and volume,
 * on one source before playing it. Most list methods return early on a null or empty list.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace Common
{
	public static class CriAtomSourceExtensions
	{
		public static bool IsPlaying(this IList<CriAtomSource> self)
		{
			return !self.IsNullOrEmpty() && self.Any(c => c.status == CriAtomSource.Status.Playing );
		}
		public static int GetPlayingCount(this IList<CriAtomSource> self)
		{
			if (self.IsNullOrEmpty())
				return 0;

			return self.Count(c => c.status == CriAtomSource.Status.Playing);
		}
		public static CriAtomSource FindAtCueName(this IList<CriAtomSource> self, string cueName)
		{
			if (self.IsNullOrEmpty())
				return null;

			// Matches on cueName alone and ignores the cue sheet, so equal cue names on different
			// sheets cannot be told apart.
			return self.Find(c => c.cueName == cueName);
		}
		
		public static void Stop(this IList<CriAtomSource> self, string cueName)
		{
			var source = self.FindAtCueName(cueName);
			if (source == null)
				return;
			source.Stop();
		}

		public static void StopAll(this IList<CriAtomSource> self)
		{
			if (self.IsNullOrEmpty())
				return;

			self.Where(c => c != null).ForEach(c => c.Stop());
		}
		public static void StopAllAtCueName(this IList<CriAtomSource> self, string cueName)
		{
			if (self.IsNullOrEmpty())
				return;

			self.Where(c => c != null && c.cueName == cueName).ForEach(c => c.Stop());
		}
		public static void StopAtCueName(this IList<CriAtomSource> self, string cueName)
		{
			if (self.IsNullOrEmpty())
				return;

			var source = self.Find(c => c != null && c.cueName == cueName);
			if (source == null)
				return;

			source.Stop();
		}

		public static void StopAtName( this IList<CriAtomSource> self, string name)
		{
			if (self.IsNullOrEmpty())
				return;

			// name is the GameObject name, which the four-argument Play overload sets, not the cue
			// name.
			self.Where(c => c != null && c.name == name).ForEach(c => c.Stop());
		}

		public static void FadeStopAtName(this IList<CriAtomSource> self, string name, float time)
		{
			if (self.IsNullOrEmpty())
				return;

			self.Where(c => c != null && c.name == name).
				ForEach(c =>
				{
					// The current volume of each matching source is captured as the fade start.
					// One CallOfSeconds coroutine per source sets the volume through Easing.Func
					// with target 0 and the elapsed seconds, then stops the source after time
					// seconds; the last volume stays set on the source.
					var from = c.volume;
					CoroutineUtils.CallOfSeconds(time,
						// 終了処理
						() => c.Stop(),
						sec =>
						{
							c.volume = Easing.Func(from, 0.0f, sec, Easing.TYPE.LINER);
						});
				});
		}

		//	一時停止を行います.
		public static void Pause( this IList<CriAtomSource> self, string cueName, bool sw )
		{
			var source = self.FindAtCueName(cueName);
			if (source == null)
				return;
			source.Pause( sw );
		}
		
		//	一時停止を行います.
		public static void PauseAtName( this IList<CriAtomSource> self, string name, bool sw )
		{
			var source = self.Find(c => c != null && c.name == name);
			if (source == null)
				return;

			source.Pause(sw);
		}
		
		//	一時停止を行います.
		public static void PauseAll(this IList<CriAtomSource> self, bool sw)
		{
			if (self.IsNullOrEmpty())
				return;

			self.Where(c => c != null).ForEach(c => c.Pause(sw));
		}

		//	再生を行います.
		public static void Play( this CriAtomSource self, string cueSheetName, string cueName )
		{
			// Volume and name are left as they were, so a source faded by FadeStopAtName plays
			// again at the volume the fade left.
			self.cueSheet	= cueSheetName;
			self.cueName	= cueName;
			self.Play();
		}

		//	再生を行います.
		public static void Play( this CriAtomSource self, string cueSheetName, string cueName, float volume )
		{
			self.cueSheet	= cueSheetName;
			self.cueName	= cueName;
			self.volume		= volume;
			self.Play();
		}

		//	再生を行います.
		public static void Play( this CriAtomSource self, string cueSheetName, string cueName, string name, float volume )
		{
			self.cueSheet	= cueSheetName;
			self.cueName	= cueName;
			self.name		= name;
			self.volume		= volume;
			self.Play();
		}

		public static void SetVolumeAll( this IList<CriAtomSource> self, float volume )
		{
			self.Where( c => c != null ).ForEach( c => c.volume = volume );
		}
	}
}
