namespace UI.MainMenu.Costume.CostumeOrganize
{
	using System;
	using System.Collections.Generic;
	using Common.Settings;
	using Common.UI;
	using SydeRel;
	using SydeRel.SDUI;
	using LordaNia;
	using UnityEngine;

	/// <summary>
	///   Accessory costume list UI.
	/// </summary>
	public sealed class AccessoryCostumeListUI
	{
		private readonly GameObject mGameObject;

		private readonly Dictionary<COSTUME_TYPE, CostumeIconUI> mCostumeIconUITable;

		/// <summary>
		///   Initializes a new instance of the <see cref="AccessoryCostumeListUI"/> class.
		/// </summary>
		/// <param name="gameObject">Game object.</param>
		public AccessoryCostumeListUI(GameObject gameObject, string name)
		{
			// The hair and accessory icons are children of the object found here.
			mGameObject = gameObject
				.FindGameObjectWithLog(name: name);

			// These defaults allow every click and long press until the owner replaces them.
			mCanLongPress = _ => true;
			mCanClick = _ => true;

			// This list holds the hair, head, face and back accessory icons. The third constructor
			// flag is true for all four, and the fourth is true only for hair.
			mCostumeIconUITable = new Dictionary<COSTUME_TYPE, CostumeIconUI>
			{
				{ COSTUME_TYPE.HAIR, new CostumeIconUI(mGameObject, COSTUME_TYPE.HAIR, true, true) },
				{ COSTUME_TYPE.HEADACC, new CostumeIconUI(mGameObject, COSTUME_TYPE.HEADACC, true, false) },
				{ COSTUME_TYPE.FACEACC, new CostumeIconUI(mGameObject, COSTUME_TYPE.FACEACC, true, false) },
				{ COSTUME_TYPE.BACKACC, new CostumeIconUI(mGameObject, COSTUME_TYPE.BACKACC, true, false) },
			};

			mCostumeIconUITable
				.Values
				.ForEach(c =>
				{
					// The delegates are read at call time, so later replacement still reaches each
					// icon. A null delegate makes the checks answer false.
					c.mCanClick = costumeType => mCanClick.Call(args: costumeType, defaultValue: false);
					c.mCanLongPress = costumeType => mCanLongPress.Call(args: costumeType, defaultValue: false);
					c.mClicked = costumeType => mClicked.Call(args: costumeType);
					c.mLongPressed = costumeType => mLongPressed.Call(args: costumeType);
				});
		}

		/// <summary>
		///   Gets or sets the m can click.
		///
		///   Argument is costume type. Return is yes or no.
		/// </summary>
		/// <value>The m can click.</value>
		public Func<COSTUME_TYPE, bool> mCanClick
		{
			private get; set;
		}

		/// <summary>
		/// Gets or sets the m can long press.
		///
		/// Argument is costume type. Return is yes or no.
		/// </summary>
		/// <value>The m can long press.</value>
		public Func<COSTUME_TYPE, bool> mCanLongPress
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked.
		/// </summary>
		/// <value>The m clicked.</value>
		public Action<COSTUME_TYPE> mClicked
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m long pressed.
		/// </summary>
		/// <value>The m long pressed.</value>
		public Action<COSTUME_TYPE> mLongPressed
		{
			private get; set;
		}

		/// <summary>
		///   Sets the disp.
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetDisp(CostumeListUIData data)
		{
			mCostumeIconUITable
				.ForEach(c =>
				{
					// The data table needs an entry for each of the four keys above, or the lookup
					// throws.
					c.Value.SetDisp(data.mCostumeIconUIDataTable[c.Key]);
				});
		}
	}
}
