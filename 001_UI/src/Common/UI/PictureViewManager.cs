/*
 * Shows a full-screen view of one picture. Init must run first to find the back button and texture
 * and to hide the view. Every Open overload reduces its input to a picture id and goes through
 * OpenCommon. OpenCommon activates the object, loads the large-size texture and calls onOpened
 * only after the texture is set. The back button only runs the latest onBacked callback. Hiding
 * happens through Close, which the caller must call itself.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	public static class PictureViewManager
	{
		static GameObject mGameObject;
		static WidgetUI mBackButtonUI;
		static TextureUI mTextureUI;

		//キャンセルされた時に呼ばれる
		static System.Action mBacked;


		public static void Init(GameObject gameObject, string name) {
			Init(gameObject.FindGameObjectWithLog(name));
		}

		public static void Init(GameObject gameObject) {
			mGameObject = gameObject;
			var Base = gameObject.FindGameObjectWithLog("Base");
			mBackButtonUI = new WidgetUI(Base, "BackButton");
			mTextureUI = new TextureUI(Base, "Texture");
			mGameObject.SetActive(false);

			// Reads mBacked when clicked, so the callback from the most recent open is used.
			mBackButtonUI.mClicked = () => mBacked.Call();
		}

		public static void OpenFromDataWithMst(PictureDataWithMst pictureDataWithMst, System.Action onOpened = null, System.Action onBacked = null) {
			OpenCommon(pictureDataWithMst.PictureId, onOpened, onBacked);
		}

		public static void OpenFromUniqId(uint pictureUniqId, System.Action onOpened = null, System.Action onBacked = null) {
			// Looks the owned picture up by its uniq id, then opens it by its master picture id.
			var pictureData = PictureListManager.Find(pictureUniqId);
			OpenFromDataWithMst(pictureData, onOpened, onBacked);
		}

		public static void OpenFromId(int pictureId, System.Action onOpened = null, System.Action onBacked = null) {
			OpenCommon(pictureId, onOpened, onBacked);
		}

		public static void OpenFromMst(PictureMst pictureMst, System.Action onOpened = null, System.Action onBacked = null) {
			OpenCommon(pictureMst.PictureId, onOpened, onBacked);
		}

		public static void OpenFromPictureData(PictureData pictureData, System.Action onOpened = null, System.Action onBacked = null) {
			OpenCommon(pictureData.PictureId, onOpened, onBacked);
		}

		static void OpenCommon(int pictureId, System.Action onOpened = null, System.Action onBacked = null) {
			mBacked = onBacked;
			mGameObject.SetActive(true);
			// Uses the L size, whereas the detail dialog icon uses M.
			var path = global::UI.PictureAtlasManager.GetPathWithoutExtensions(global::UI.PictureSizeType.L, pictureId);
			Loader.LoadTexture(path, (texture) => {
				mTextureUI.SetTexture(texture);
				// Runs only after loading completes, which lets callers wait on it, as the detail
				// dialog's fade-in does.
				onOpened.Call();
			});
		}

		public static void Close() {
			mGameObject.SetActive(false);
		}

	}
}
