/*
 * Wraps an ItemIconUI that may not exist, so callers can build and drive an icon even when its
 * GameObject is missing. Each constructor resolves a GameObject: by path under a parent, by global
 * path, or directly. The inner ItemIconUI is created only when that object is non-null, and
 * because the field is readonly the wrapper never changes state afterwards. Every setter and
 * method forwards to the inner instance when present and does nothing otherwise, while Active and
 * Alpha read as false and 0 when it is absent.
 */
using UnityEngine;
using SydeRel;

namespace Common.UI {
	public sealed class NullableItemIconUI {
		/// <summary>
		/// Set only in the constructor; null means every member below is a no-op for the life of
		/// this wrapper.
		/// </summary>
		private readonly ItemIconUI mInstance;

		/// <summary>
		/// A null parent skips the lookup and chains into the null branch, so it yields an empty
		/// wrapper instead of failing.
		/// </summary>
		public NullableItemIconUI (GameObject parent, string path) :
			 this (parent != null ? GameObjectExtensions.FindGameObject (parent, path) : null)
		{
		}

		/// <summary>
		/// GameObject.Find returns null when nothing matches, which also leaves the wrapper empty.
		/// </summary>
		public NullableItemIconUI (string path) :
			this (GameObject.Find (path))
		{
		}

		public NullableItemIconUI (GameObject obj)
		{
			if (obj == null) {
				return;
			}
			mInstance = new ItemIconUI (obj);
		}

		public bool IsNull {
			get { return mInstance == null; }
		}

		public bool IsNotNull {
			get { return !IsNull; }
		}

		public bool Active {
			get { return IsNull ? false : mInstance.Active; }
		}

		public float Alpha {
			get { return IsNull ? 0f : mInstance.Alpha; }
		}

		/// <summary>
		/// These properties are write-only and assign the inner member with plain assignment; on an
		/// empty wrapper the value is discarded, not stored for later.
		/// </summary>
		public System.Func<bool> mCanClick {
			set {
				if (IsNotNull) {
					mInstance.mCanClick = value;
				}
			}
		}

		public System.Func< bool > mCanClickWithoutLongPress {
			set{
				if( IsNotNull ){
					mInstance.mCanClickWithoutLongPress = value;
				}
			}
		}
		
		public System.Action mClicked {
			set{
				if( IsNotNull ){
					mInstance.mClicked = value;
				}
			}
		}
		
		public System.Action mClickedWithoutLongPress {
			set{
				if( IsNotNull ){
					mInstance.mClickedWithoutLongPress = value;
				}
			}
		}
		
		public System.Action mLongPressed {
			set{
				if( IsNotNull ){
					mInstance.mLongPressed = value;
				}
			}
		}
		
		/// <summary>
		/// All setup overloads return early when empty, so an absent icon is never set up.
		/// </summary>
		public void SetupIcon (ITEM_TYPE itemType, int itemId)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetupIcon (itemType, itemId);
		}
		
		public void SetupIcon (ITEM_TYPE itemType, int itemId, int itemCount)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetupIcon (itemType, itemId, itemCount);
		}
		
		public void SetupIcon (string iconSpriteName, int atlasId)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetupIcon (iconSpriteName, atlasId);
		}
		
		public void SetupIconForLiveScene (int itemId)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetupIconForLiveScene (itemId);
		}

		public void RepositionLiveStar ()
		{
			if (IsNull) {
				return;
			}
			mInstance.RepositionLiveStar ();
		}
		
		public void SetCanClickAndLongPressWhenSync (bool canClickAndLongPressWhenSync)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetCanClickAndLongPressWhenSync (canClickAndLongPressWhenSync);
		}
		
		public void SetLongPressedSE (IdolButtonType type)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetLongPressedSE (type);
		}
		
		public void SetDepthRecursively (int depth)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetDepthRecursively (depth);
		}
		
		public void SetActive (bool isActive)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetActive (isActive);
		}
		
		public void SetAlpha (float value)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetAlpha (value);
		}
		
		public void SetGrayOut (bool isGrayOut)
		{
			if (IsNull) {
				return;
			}
			mInstance.SetGrayOut (isGrayOut);
		}
	}
}
