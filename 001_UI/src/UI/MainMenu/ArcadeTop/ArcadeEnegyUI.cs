/*
 * Shows arcade energy as up to five icons plus an "energy/max" label.
 */
using UnityEngine;
using Common.UI;
using SydeRel;

namespace UI.MainMenu.ArcadeTop
{
	public sealed class ArcadeEnegyUI
	{
		private const int NUM_MAX_ENERGY = 5;
		private const string FORMAT_ENERGY_NUM_LABEL = "{0}/{1}";
		private readonly SpriteUI[] mEnergiesUI = new SpriteUI[NUM_MAX_ENERGY];
		private readonly LabelUI mNumLabelUI;

		public ArcadeEnegyUI(GameObject gameObject, string name) :
			this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public ArcadeEnegyUI(GameObject gameObject)
		{
			NUM_MAX_ENERGY.Times(i => mEnergiesUI[i] = new SpriteUI(gameObject, "Enagy" + i.ZeroFill(4)));
			mNumLabelUI = new LabelUI(gameObject, "Label");
		}

		public void SetDisp(int energy)
		{
			// Turns on the first `energy` icons. For example, 3 lights icons 0 to 2. Values of 5
			// or more light all icons, and values of 0 or less light none.
			mEnergiesUI.ForEach
			(
				(val, index) => val.SetActive(index < energy)
			);

			// Shows the raw value over the maximum, for example "3/5".
			mNumLabelUI.SetText(FORMAT_ENERGY_NUM_LABEL, energy, NUM_MAX_ENERGY);
		}
	}
}
