/*
 * Spins a target transform in world space from single-pointer drags made inside a screen
 * rectangle, coasts with decaying inertia after a fast release, and otherwise turns it steadily
 * about the world Y axis. On each Update, unless PinchEnable was called, TouchEvent checks that
 * the pointer is inside the rectangle and records press and release, then CameraMoveEvent picks
 * drag, inertia or auto-spin for that frame. mDirectionVec is the shared velocity: it holds the
 * last frame's pointer delta while held, is rescaled on release and is multiplied by mInertia
 * while coasting.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
	public sealed class CharaAvatarBehaviour : CachableMonoBehaviour
	{
		private enum PosType
		{
			POS_X,
			POS_Y,
		}

		private enum PinchStatus
		{
			NONE = -1,
			UP,
			PINCH,
		}

		/// <summary>
		/// A flick release resets mInertia to this value, and CameraMoveEvent then multiplies it by
		/// mInertiarRate every frame.
		/// </summary>
		private static readonly float INERTIA_Max = 1.0f;
		private static readonly int SAME_TOUCH_MAX = 2;

		public bool IsReverse { get; set; }



		[SerializeField]
		private Transform mTargetPos = null;
		public Transform TargetPos
		{
			get { return mTargetPos; }
			set { this.mTargetPos = value; }
		}

		[SerializeField]
		public Camera mTargetCamera;
		public Camera TargetCamera
		{
			get { return mTargetCamera; }
			set 
			{ 
				mTargetCamera = value;
				if(mTargetCamera == null)
					return;
					
				// Converts the camera's normalized viewport rect to pixel bounds; e.g. rect x 0.5
				// and width 0.5 on a 1920-pixel-wide screen give an x range of 960 to 1920.
				this.mStartMouseArea = new Vector2(Screen.width * mTargetCamera.rect.x, Screen.height * mTargetCamera.rect.y);
				this.mEndMousePosArea = new Vector2(Screen.width * (mTargetCamera.rect.width + mTargetCamera.rect.x), Screen.height * (mTargetCamera.rect.height + mTargetCamera.rect.y));
			}
		}

		[SerializeField]
		private Vector2 mStartMouseArea = new Vector2(-5000f, -5000f);
		public Vector2 StartMouseArea
		{
			get { return mStartMouseArea; }
			set { this.mStartMouseArea = value; }
		}
		[SerializeField]
		private Vector2 mEndMousePosArea = new Vector2(5000f, 5000f);
		public Vector2 EndMousePosArea
		{
			get { return mEndMousePosArea; }
			set { this.mEndMousePosArea = value; }
		}

		[SerializeField]
		private Vector3 mFocus = new Vector3(0f, 0f, 0f);
		public Vector3 Focus
		{
			get { return mFocus; }
			set { mFocus = value; }
		}

		[SerializeField]
		public float mZoomUpMax = -1.5f;
		[SerializeField]
		public float mZoomOutMax = -3f;
		[SerializeField]
		public float mZoomSpeed = 0.5f;

		[SerializeField]
		public float mLimit = 10f;

		[SerializeField]
		public float mInertiaMin = 0.05f;
		/// <summary>
		/// Per-frame inertia decay; with 0.97 and mInertiaMin 0.05, coasting rotates for 98 frames
		/// and stops on the 99th, the first power of 0.97 below 0.05.
		/// </summary>
		[SerializeField]
		public float mInertiarRate = 0.97f;

		// 最低移動閾値
		[SerializeField]
		public float mMouseStrength = 8f;
		[SerializeField]
		public float mAutoMoveSpeed = 0.5f;

		[SerializeField]
		public float mPinchRate = 1000f;

		[SerializeField]
		public bool mCanMoveX = true;
		[SerializeField]
		public bool mCanMoveY = true;
		[SerializeField]
		public bool mIsAutoMove = true;
		[SerializeField]
		public bool mIsStartRight = true;

		/// <summary>
		/// The pinch state starts at UP, the enum's zero value, while pinchStatusNext holds a
		/// pending transition, with NONE meaning none.
		/// </summary>
		private PinchStatus pinchStatus;
		private float pinchLength;
		private PinchStatus pinchStatusNext = PinchStatus.NONE;

		private bool mMouseDownFlag;
		private float mInertia;

		private Vector2 mDirectionVec;
		private Vector2 mPosPrev;

		/// <summary>
		/// Only PinchEnable sets this, and nothing here clears it; once it is true, Update skips
		/// all drag, inertia and auto-spin handling.
		/// </summary>
		private bool mPinchEnable;

		//--------------------------------------
		// Monobehaviour members.
		//--------------------------------------
		void Awake()
		{
			if(mTargetPos == null)
				this.mTargetPos = this.transform;

			if(mTargetCamera != null)
			{
				this.mStartMouseArea = new Vector2(Screen.width * mTargetCamera.rect.x, Screen.height * mTargetCamera.rect.y);
				this.mEndMousePosArea = new Vector2(Screen.width * (mTargetCamera.rect.width + mTargetCamera.rect.x), Screen.height * (mTargetCamera.rect.height + mTargetCamera.rect.y));
			}
			// Aligns the sign of mAutoMoveSpeed with the serialized start direction before the
			// first Update.
			SetRotationDirection(mIsStartRight);


		}

		void OnValidate()
		{
		}

		void Update()
		{
			// ピンチ操作がある場合、マウス処理をしない
			if( mPinchEnable )
				return;

			this.TouchEvent();
		}



		void MouseEvent()
		{
			if(this.CheckMousePosition())
			{
				this.MouseBottomDownEvent();
				this.MouseBottomUpEvent();

				this.CameraMoveEvent();

			}
			else
			{
				this.mMouseDownFlag = false;
				this.CameraMoveEvent();
			}
		}

		void TouchEvent()
		{
			if(this.CheckMousePosition())
			{
				this.MouseBottomDownEvent();
				this.MouseBottomUpEvent();

				this.CameraMoveEvent();
			}
			else
			{
				this.mMouseDownFlag = false;
				this.CameraMoveEvent();
			}
		}

		void MouseBottomDownEvent()
		{
			if (Input.GetMouseButtonDown(0)) 
			{
				this.mDirectionVec = Vector2.zero;
				this.mPosPrev = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
				this.mMouseDownFlag = true;
			}
		}

		void MouseBottomUpEvent()
		{
			if (Input.GetMouseButtonUp(0)) 
			{
				this.mMouseDownFlag = false;
				// Only the last held frame's delta is tested, because CameraMoveEvent overwrites
				// mDirectionVec every held frame; a slower release leaves mInertia unchanged.
				if(this.mDirectionVec.magnitude > this.mMouseStrength)
				{
					// The new length is the squared speed clamped to mLimit; with the defaults any
					// delta over 8 pixels squares to at least 64, so e.g. (9, 0) becomes (10, 0).
					float power = Mathf.Clamp( mDirectionVec.sqrMagnitude, 0f, mLimit );
					this.mDirectionVec.Normalize();
					this.mDirectionVec *= power;

					this.mInertia = CharaAvatarBehaviour.INERTIA_Max;
				}
			}
		}

		void MouseWheelEvent(float delta)
		{
			// カメラとフォーカスとの距離を求める
			Vector3 v = this.transform.position - this.mFocus;

			// ズーム操作を行う
			Vector3 v2 = v * (1 + delta);

			// 一定以上近い場合は操作を行わない。
			if (v2.magnitude > 0.01)
			{
				// ズーム操作を行う
				this.transform.position = v2;
			}
		}

		/// <summary>
		/// Two-phase state machine: the first switch queues a transition from the touch count, the
		/// loop applies it, and the second switch zooms while in PINCH.
		/// </summary>
		void PinchEvent()
		{
			switch(pinchStatus)
			{
				case PinchStatus.UP:
					if(Input.touchCount > CharaAvatarBehaviour.SAME_TOUCH_MAX - 1) 
					{
						this.pinchLength = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position); //今の2本指の間隔
						this.pinchStatusNext = PinchStatus.PINCH;
					}
					break;
				case PinchStatus.PINCH:
					if(Input.touchCount < CharaAvatarBehaviour.SAME_TOUCH_MAX)
						this.pinchStatusNext = PinchStatus.UP;
					break;
			}

			while (pinchStatusNext != PinchStatus.NONE)
			{
				this.pinchStatus = this.pinchStatusNext;
				this.pinchStatusNext = PinchStatus.NONE;
			}
			switch(pinchStatus)
			{
				case PinchStatus.PINCH:
					if(CheckTouchPosition())
					{
						float currentPinchLength = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);

						// Fingers closing from 300 to 200 pixels apart with mPinchRate 1000 give a
						// rate of 0.1, which scales the focus offset by 1.1; spreading them gives
						// a negative rate.
						float rate = ( this.pinchLength - currentPinchLength ) / this.mPinchRate;
						
						// Storing the new distance makes each frame's rate relative to the
						// previous frame rather than to the start of the pinch.
						this.pinchLength = currentPinchLength;

						this.MouseWheelEvent( rate );

					}

					break;
			}
		}

		void CameraMoveEvent()
		{
			bool isInertia = false;
			if(this.mMouseDownFlag)
			{
				// The delta is previous minus current, so dragging right or up gives negative
				// components.
				this.mDirectionVec = new Vector2( mPosPrev.x - Input.mousePosition.x, mPosPrev.y - Input.mousePosition.y );
				this.mPosPrev = new Vector2(Input.mousePosition.x, Input.mousePosition.y);


				Vector3 vec = new Vector3( SetAularValue(isInertia, PosType.POS_X), SetAularValue(isInertia, PosType.POS_Y), 0f );
				this.mTargetPos.Rotate( vec, Space.World );
			}
			else if(this.mInertia > 0f && (this.mCanMoveX || this.mCanMoveY))
			{
				isInertia = true;
				this.mInertia *= this.mInertiarRate;
				if(this.mInertia > this.mInertiaMin)
				{
					// The sign of the spin about world Y during coasting decides which way
					// auto-spin continues once the inertia runs out.
					if(SetAularValue(isInertia, PosType.POS_Y) > 0f)
						mIsStartRight = true;
					else
						mIsStartRight = false;
					
					Vector3 vec = new Vector3( SetAularValue(isInertia, PosType.POS_X), SetAularValue(isInertia, PosType.POS_Y), 0f );
					this.mTargetPos.Rotate( vec, Space.World );
				}
				else
				{
					// Zeroing ends coasting, so the next idle frame falls through to auto-spin,
					// now signed to match the last fling.
					this.mInertia = 0f;
					SetRotationDirection(mIsStartRight);
				}
			}
			else
			{
				if(mIsAutoMove)
				{
					Vector3 vec = new Vector3( 0f, mAutoMoveSpeed, 0f );
					this.mTargetPos.Rotate( vec, Space.World );
				}
			}
		}

		//--------------------------------------
		// private members.
		//--------------------------------------

		private bool AreaChack(Vector2 pos, Vector2 start, Vector2 end)
		{
			return ( pos.x > start.x && pos.x < end.x && pos.y > start.y && pos.y < end.y );
		}

		bool CheckMousePosition()
		{
			return this.AreaChack( Input.mousePosition, mStartMouseArea, mEndMousePosArea );
		}

		bool CheckTouchPosition()
		{
			if(Input.touches.IsNullOrEmpty())
				return false;

			// Passes only when every current touch lies inside the rectangle; with no touches the
			// check fails.
			return Input.touches.All(c => this.AreaChack(c.position, mStartMouseArea, mEndMousePosArea));
		}

		/// <summary>
		/// Maps pointer axes to rotation axes: rotation about world X uses the vertical drag and
		/// needs mCanMoveY, while rotation about world Y uses the horizontal drag and needs
		/// mCanMoveX. IsReverse swaps the pairing, and a locked axis yields 0.
		/// </summary>
		float SetAularValue(bool InertiaFlag, PosType type )
		{
			if(IsReverse)
				type = ReversePosType(type);

			switch(type)
			{
				case PosType.POS_X:
					if(mCanMoveY)
					{
						if(InertiaFlag)
							return this.mDirectionVec.y * this.mInertia;
							
						return this.mDirectionVec.y;
					}
					break;

				case PosType.POS_Y:
					if(mCanMoveX)
					{
						if(InertiaFlag)
							return this.mDirectionVec.x * this.mInertia;

						return this.mDirectionVec.x;
					}
					break;

			}
			return 0f;
		}

		/// <summary>
		/// Forces mAutoMoveSpeed positive for true and negative for false, keeping its magnitude.
		/// </summary>
		void SetRotationDirection(bool flag)
		{
			mIsStartRight = flag;
			if(mIsStartRight)
			{
				if(mAutoMoveSpeed < 0)
					mAutoMoveSpeed *= -1;
			}
			else
			{
				if(mAutoMoveSpeed > 0)
					mAutoMoveSpeed *= -1;
			}
		}

		PosType ReversePosType(PosType posType)
		{
			switch(posType)
			{
				case PosType.POS_X:
					return PosType.POS_Y;
				case PosType.POS_Y:
					return PosType.POS_X;
				default:
					return posType;
			}
		}
		public void PinchEnable()
		{
			mPinchEnable = true;
		}
	}
}
