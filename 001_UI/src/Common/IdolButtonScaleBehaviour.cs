/*
 * Gives a button its press scaling and sound effects. At Start it pushes the global scaling
 * settings into the required ButtonScaleBehaviour and hooks the click, long-press and release
 * events of UIButtonEvent. A click plays the sound for mType, and a long press plays the sound for
 * mLongPressType. mIsPlayLongPressSE links the two, so a click handled after a long press that
 * played a sound stays silent.
 */
using UnityEngine;
using SydeRel;
using NGUILibrary.Event;
using NGUILibrary;
using System;

namespace Common {
	[RequireComponent(typeof(ButtonScaleBehaviour))]
	[RequireComponent(typeof(BoxCollider))]
	[RequireComponent(typeof(UIButtonEvent))]
	public sealed class IdolButtonScaleBehaviour : CachableMonoBehaviour {

		[SerializeField]
		IdolButtonType mType;

		[SerializeField]
		IdolButtonType mLongPressType = IdolButtonType.NONE;

		/// <summary>
		/// Set by a long press that passed its type check; the next click handler clears it and
		/// skips its sound, and release also clears it.
		/// </summary>
		bool mIsPlayLongPressSE;

		/// <summary>
		/// Gates checked before each sound; they allow it by default, and a null gate set through
		/// the properties also counts as allowing it.
		/// </summary>
		Func<bool> mCanPlayClickSEImpl = () => true;
		Func<bool> mCanPlayLongPressSEImpl = () => true;

		public IdolButtonType Type {
			get { return mType; }
		}

		public Func<bool> mCanPlayClickSE {
			private get{ return mCanPlayClickSEImpl; }
			set{ mCanPlayClickSEImpl = value; }
		}

		public Func<bool> mCanPlayLongPressSE {
			private get{ return mCanPlayLongPressSEImpl; }
			set{ mCanPlayLongPressSEImpl = value; }
		}

		void Start() {
			// サイズを自動調整する場合
			UIWidget widget = GetComponent<UIWidget>();
			widget.autoResizeBoxCollider = true;

			ButtonScaleBehaviour buttonScaleBehaviour = GetComponent<ButtonScaleBehaviour>();
			buttonScaleBehaviour.TargetScale = Settings.GlobalSettings.ButtonScaleTargetScale;
			buttonScaleBehaviour.DefaultScale = Settings.GlobalSettings.ButtonScaleDefaultScale;
			buttonScaleBehaviour.Deceleration = Settings.GlobalSettings.ButtonScaleDeceleration;
			buttonScaleBehaviour.Friction = Settings.GlobalSettings.ButtonScaleFriction;

			UIButtonEvent buttonEvent = GetComponent<UIButtonEvent>();
			buttonEvent.mOnClick += () => {
				if(mIsPlayLongPressSE) {
					mIsPlayLongPressSE = false;
					return;
				}

				if((mCanPlayClickSE == null) || mCanPlayClickSE())
					SoundManager.PlaySe(GetSEType(mType));
			};
			buttonEvent.mOnLongPress += () => {
				// With no long-press type the flag is left unset, so the following click still
				// plays its normal sound.
				if(mLongPressType == IdolButtonType.NONE)
					return;

				if((mCanPlayLongPressSE == null) || mCanPlayLongPressSE())
					SoundManager.PlaySe(GetSEType(mLongPressType));

				mIsPlayLongPressSE = true;
			};
			buttonEvent.mOnRelease += () => mIsPlayLongPressSE = false;
		}

		public void SetType(IdolButtonType type) {
			mType = type;
		}

		public void SetLongPressType(IdolButtonType type) {
			mLongPressType = type;
		}

		/// <summary>
		/// Maps each listed button type to the sound of the same name; any other value falls back
		/// to SEType.NONE.
		/// </summary>
		static SEType GetSEType(IdolButtonType type) {
			switch(type) {
				case IdolButtonType.TAP:				return SEType.TAP;				
				case IdolButtonType.OK:					return SEType.OK;					
				case IdolButtonType.CANCEL:				return SEType.CANCEL;				
				case IdolButtonType.SLIDE:				return SEType.SLIDE;				
				case IdolButtonType.OPEN_WINDOW:		return SEType.OPEN_WINDOW;		
				case IdolButtonType.CLOSE_WINDOW:		return SEType.CLOSE_WINDOW;		
				case IdolButtonType.INSERT_WORK:		return SEType.INSERT_WORK;		
				case IdolButtonType.GAME_START:			return SEType.GAME_START;			
				case IdolButtonType.NONE:				return SEType.NONE;				
			}
			
			return SEType.NONE;
		}
	}
}
