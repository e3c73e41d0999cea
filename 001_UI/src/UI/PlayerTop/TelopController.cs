/*
 * Sets up the scrolling telop banner. The root slides in with its own priority, and its first
 * label gets a TelopMoveController. Each TelopManager text change sets the label, restarts the
 * scroll and shows the root, but scrolling stays off until the slide-in completes and Ready is
 * called.
 */
namespace UI.PlayerTop
{
	using Common.UI;
	using SydeRel;
	using LordaNia;
	using UnityEngine;

	public static class TelopController
	{
		public static void Init(GameObject gameObject, string name)
		{
			Init(gameObject.FindGameObjectWithLog(name));
		}

		public static void Init(GameObject gameObject)
		{
			var root = gameObject;

			var telopUI = new SpriteUI(root);

			var telopLabel1 = root.FindGameObjectWithLog("TelopLabel1");
			var telopLabelUI = new LabelUI(telopLabel1);
			telopLabelUI.SetEmpty();

			var moveController = telopLabel1.AddComponent<TelopMoveController>();

			TelopManager.mChangeTelop += () =>
			{
				telopLabelUI.SetText(TelopManager.Telop);
				moveController.StartTelop(Common.Settings.UISettings.TelopMoveSpeed);
				telopUI.SetActive(true);
			};

			// Text assigned before this point is displayed but does not scroll until here.
			SlideAnimManager.InAnimCompleteSafe += () => 
			{
				moveController.Ready();
				moveController.StartTelop(Common.Settings.UISettings.TelopMoveSpeed);
			};

			var slideAnim = SlideAnimManager.CreateAddAnimParamInPlayerTopUI(root, Common.Settings.UISettings.TelopInAnimPriority);
			SlideAnimManager.AddInAnim(slideAnim);
		}
	}
}
