/*
 * Fixed-size pool of instantiated copies of one Unity object, with a flag per slot that marks it
 * as rented. Rental hands out the first free copy, or null when all copies are out. Return frees
 * the slot holding the given object.
 */
using System;
using SydeRel;

public class UnityObjectPoolBase<T> where T : UnityEngine.Object
{
	private readonly T[] mPoolObjects;
	private readonly bool[] mRentalState;

	public UnityObjectPoolBase(int num, T original, Action<T> initEvent)
	{
		// With a null original, the arrays are never created.
		if(original == null)
			return;

		this.mPoolObjects = new T[num];
		this.mRentalState = new bool[num];
		num.Times(i =>
		{
			this.mPoolObjects[i] = UnityEngine.Object.Instantiate(original) as T;
			this.mRentalState[i] = false;
			initEvent(this.mPoolObjects[i]);
		});
	}

	public T Rental()
	{
		var index = this.mRentalState.FindIndex(state => !state);
		if(index == -1)
			return null;
		this.mRentalState[index] = true;
		return this.mPoolObjects[index];
	}

	public void Return(T retObj)
	{
		var index = this.mPoolObjects.FindIndex(obj => obj == retObj);
		this.mRentalState[index] = false;
	}

	/// <summary>
	/// Loads a prefab by path and builds a GameObject pool from it. onLoadCompleted receives null
	/// if the prefab did not load.
	/// </summary>
	public static void CreateFromResourcePath(int num, string basePath, Action<UnityEngine.GameObject> initEvent, Action<UnityObjectPoolBase<UnityEngine.GameObject>> onLoadCompleted)
	{
		Action<UnityEngine.GameObject> callback = prefab =>
		{
			UnityObjectPoolBase<UnityEngine.GameObject> objPool = null;
			if(prefab != null)
				objPool = new UnityObjectPoolBase<UnityEngine.GameObject>(num, prefab, initEvent);
			if(onLoadCompleted != null)
				onLoadCompleted(objPool);
		};
		Loader.LoadGameObject(basePath, callback);
	}
}
