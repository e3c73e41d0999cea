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
	///   Costume List UI.
	/// </summary>
	public sealed class CostumeListUI
	{
		/// <summary>
		/// The object found here is the parent of the three icons, so it must carry the top, bottom
		/// and shoe icon children.
		/// </summary>
		private readonly GameObject mGameObject;

		private readonly Dictionary<COSTUME_TYPE, CostumeIconUI> mCostumeIconUITable;

		public CostumeListUI(
			GameObject gameObject,
			string name)
		{
			mGameObject = gameObject
				.FindGameObjectWithLog(name: name);

			// These defaults allow every click and long press until the owner replaces them.
			mCanClick = _ => true;
			mCanLongPress = _ => true;

			// This list holds only the top, bottom and shoe icons. SetDisp looks up each of these
			// three keys in the data table, so a table missing any of them throws
			// KeyNotFoundException.
			mCostumeIconUITable = new Dictionary<COSTUME_TYPE, CostumeIconUI>
			{
				{ COSTUME_TYPE.TOP, new CostumeIconUI(mGameObject, COSTUME_TYPE.TOP, false, false) },
				{ COSTUME_TYPE.BOTTOM, new CostumeIconUI(mGameObject, COSTUME_TYPE.BOTTOM, false, false) },
				{ COSTUME_TYPE.SHOE, new CostumeIconUI(mGameObject, COSTUME_TYPE.SHOE, false, false) },
			};

			mCostumeIconUITable
				.Values
				.ForEach(c =>
				{
					// The lambdas read this class's delegates at call time, so replacing them
					// after construction still reaches every icon. A null delegate makes the
					// checks answer false.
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
					c.Value.SetDisp(data.mCostumeIconUIDataTable[c.Key]);
				});
		}

		/// <summary>
		///   Sets the is accent.
		/// </summary>
		/// <param name="costumeType">Costume type.</param>
		public void SetIsAccent(COSTUME_TYPE costumeType)
		{
			// At most one icon is accented, the one whose key equals costumeType. A type outside
			// this table, such as an accessory, clears all three.
			mCostumeIconUITable.ForEach(c => c.Value.SetIsAccent(c.Key == costumeType));
		}
	}
}
