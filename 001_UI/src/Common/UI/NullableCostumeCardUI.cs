/*
 * Wraps a CostumeCardUI that may not exist, so callers can hold one card type whether or not the
 * scene has the GameObject. When the GameObject is null no card is built: every method returns
 * without effect, the handler setters drop their value and both label-state getters report false.
 * Otherwise each call is forwarded unchanged to the wrapped card.
 */
using UnityEngine;

using System;
using SydeRel;
using LordaNia;


namespace Common.UI
{
	public sealed class NullableCostumeCardUI
	{
		/// <summary>
		/// Set only in the constructor and null exactly when no GameObject was given; every member
		/// checks it through IsNull.
		/// </summary>
		private readonly CostumeCardUI mInstance = null;

		public NullableCostumeCardUI(GameObject gameObject)
		{
			if (gameObject == null)
			{
				return;
			}

			mInstance = new CostumeCardUI(gameObject);
		}

		/// <summary>
		/// A null parent passes null on, so the wrapper stays empty without searching; if
		/// FindGameObject returns null, the wrapper is likewise empty.
		/// </summary>
		public NullableCostumeCardUI(GameObject gameObject, string name)
			: this(gameObject != null ? gameObject.FindGameObject(name) : null)
		{
		}

		/// <summary>
		/// Both checks read a readonly field, so their result is fixed for the wrapper's lifetime.
		/// </summary>
		public bool IsNull
		{
			get { return mInstance == null; }
		}

		public bool IsNotNull
		{
			get { return !IsNull; }
		}

		/// <summary>
		/// An absent card reports false rather than throwing.
		/// </summary>
		public bool IsCannotEvolutionLabelUIActive
		{
			get { return IsNull ? false : mInstance.IsCannotEvolutionLabelUIActive; }
		}

		public bool IsEquippingLabelUIActive
		{
			get { return IsNull ? false : mInstance.IsEquippingLabelUIActive; }
		}

		/// <summary>
		/// Handler members are write-only properties: a value assigned to an empty wrapper is
		/// discarded, and on a real card it goes to the card's member of the same name.
		/// </summary>
		public Func<bool> mCanClick
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mCanClick = value;
				}
			}
		}

		public Func<bool> mCanClickWithoutLongPress
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mCanClickWithoutLongPress = value;
				}
			}
		}

		public Func<bool> mCanLongPress
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mCanLongPress = value;
				}
			}
		}

		public Action mClicked
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mClicked = value;
				}
			}
		}

		public Action mClickedWithoutLongPress
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mClickedWithoutLongPress = value;
				}
			}
		}

		public Action mLongPressed
		{
			set
			{
				if (IsNotNull)
				{
					mInstance.mLongPressed = value;
				}
			}
		}

		/// <summary>
		/// Each method below follows one pattern: it returns when IsNull, and otherwise it forwards
		/// the argument to the card's method of the same name.
		/// </summary>
		public void SetDataFromFriendCostumeData(CostumeData friendCostumeData)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDataFromFriendCostumeData(friendCostumeData);
		}

		public void SetDataFromId(int costumeId)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDataFromId(costumeId);
		}

		public void SetDataFromUniqId(uint costumeUniqId)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDataFromUniqId(costumeUniqId);
		}

		/// <summary>
		/// SetData is overloaded on the data type, and each overload forwards to the matching card
		/// overload.
		/// </summary>
		public void SetData(CostumeDataWithMst costumeData)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetData(costumeData);
		}

		public void SetDataFromMst(CostumeMst mst)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDataFromMst(mst);
		}

		public void SetData(CostumeCardData data)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetData(data);
		}

		public void SetCostumeId(int costumeId)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCostumeId(costumeId);
		}

		public void SetRarity(RARITY_TYPE rarity)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetRarity(rarity);
		}

		public void SetAttribute(ATTRIBUTE_TYPE attribute)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetAttribute(attribute);
		}

		public void SetLevel(int level)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetLevel(level);
		}

		public void SetNumber(int number)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetNumber(number);
		}

		public void SetCost(int cost)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCost(cost);
		}

		public void SetAppeal(int appeal)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetAppeal(appeal);
		}

		public void SetCanEvolution(bool canEvolution)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCanEvolution(canEvolution);
		}

		public void SetIsEquipping(bool isEquipping)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetIsEquipping(isEquipping);
		}

		/// <summary>
		/// On an empty wrapper even SetActive does nothing, because there is no object to show or
		/// hide.
		/// </summary>
		public void SetActive(bool isActive)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetActive(isActive);
		}

		public void SetAlpha(float alpha)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetAlpha(alpha);
		}

		public void SetIsCannotEvolutionLabelUIActive(bool isActive)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetIsCannotEvolutionLabelUIActive(isActive);
		}

		public void SetEquippingLabelUIActive(bool isActive)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetEquippingLabelUIActive(isActive);
		}

		public void SetIsSelecting(bool isSelected)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetIsSelecting(isSelected);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetGrayOut(isGrayOut);
		}

		public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCanClickWhenGrayOut(canClickWhenGrayOut);
		}

		public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
		}

		public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
		}

		public void SetDrawType(CostumeCardDrawType drawType)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDrawType(drawType);
		}

		public void SetLongPressedSE(IdolButtonType type)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetLongPressedSE(type);
		}

		public void SetTextActive(bool textActive)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetTextActive(textActive);
		}

		/// <summary>
		/// Like every method here, this does nothing on an empty wrapper.
		/// </summary>
		public void SetDepthRecursively(int depth)
		{
			if (IsNull)
			{
				return;
			}

			mInstance.SetDepthRecursively(depth);
		}
	}
}
