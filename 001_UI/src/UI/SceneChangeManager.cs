/*
 * ChangeSene runs every handler registered since the last clear, then drops them all. Init only
 * clears them.
 */
using UnityEngine;
using SydeRel;

namespace UI
{
	public static class SceneChangeManager
	{
		public static event System.Action mChangeScene;

		public static void Init() {
			mChangeScene = null;
		}
		public static void ChangeSene() {
			mChangeScene.Call();
			mChangeScene = null;
		}
		public static void Finish( object obj ) {
		}
	}
}
