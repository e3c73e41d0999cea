using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// Scene-wide finding, copying and removal of GameObjects.
	/// </summary>
	public static class GameObjectUtils
	{
		/// <summary>The active object at <paramref name="path"/> in the scene, or null with an error log.</summary>
		public static GameObject FindWithLog(string path)
		{
			var gameObject = GameObject.Find(path);
			if (gameObject == null)
			{
				Debug.LogError("GameObjectUtils.FindWithLog: \"" + path + "\" is not found");
			}
			return gameObject;
		}

		/// <summary>The <typeparamref name="T"/> of the scene object at <paramref name="path"/>, or null with an error log.</summary>
		public static T FindComponentWithLog<T>(string path) where T : Component
		{
			var gameObject = FindWithLog(path);
			return gameObject != null ? gameObject.GetComponentWithLog<T>() : null;
		}

		/// <summary>Every GameObject of the loaded scenes.</summary>
		public static GameObject[] FindAllInScene()
		{
			return Object.FindObjectsOfType<GameObject>();
		}

		/// <summary>Destroys the scene object named <paramref name="path"/> when there is one.</summary>
		public static void DestoryIfExist(string path)
		{
			var gameObject = GameObject.Find(path);
			if (gameObject != null)
			{
				Object.Destroy(gameObject);
			}
		}

		/// <summary>A copy of <paramref name="original"/> (named with "(Clone)").</summary>
		public static GameObject Instantiate(GameObject original)
		{
			return (GameObject)Object.Instantiate(original);
		}

		/// <summary>A copy of <paramref name="original"/> placed at <paramref name="position"/>.</summary>
		public static GameObject Instantiate(GameObject original, Vector3 position)
		{
			return (GameObject)Object.Instantiate(original, position, Quaternion.identity);
		}

		/// <summary>A copy (named as the prefab) of the prefab at the Resources path <paramref name="path"/>, or null with an error log.</summary>
		public static GameObject InstantiateWithoutClone(string path)
		{
			var prefab = ResourcesUtils.LoadWithLog<GameObject>(path);
			return prefab != null ? InstantiateWithoutClone(prefab) : null;
		}

		/// <summary>
		/// A copy of <paramref name="original"/> that keeps the original's name (no "(Clone)"), and,
		/// when the original has a parent, sits under the same parent with the same local position,
		/// rotation and scale.
		/// </summary>
		public static GameObject InstantiateWithoutClone(GameObject original)
		{
			var clone = (GameObject)Object.Instantiate(original);
			clone.name = original.name;
			var parent = original.transform.parent;
			if (parent != null)
			{
				clone.transform.parent = parent;
				clone.transform.localPosition = original.transform.localPosition;
				clone.transform.localRotation = original.transform.localRotation;
				clone.transform.localScale = original.transform.localScale;
			}
			return clone;
		}
	}
}
