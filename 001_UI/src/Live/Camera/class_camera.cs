/*
 * Defines camera presets that can replace the animated live camera, and drives a scene camera from
 * an animated model or from the chosen preset. LiveCamera creates a LiveCameraController when
 * enabled and forwards each frame's Update and LateUpdate to it. The controller's Init loads the
 * camera-animation model asynchronously and finds its named marker nodes. Each LateUpdate then
 * either copies the animated markers onto the camera, applies the active preset, or does nothing
 * for fixed presets, which are placed once by SetSwitchCamera. ResetSwitchCamera returns control
 * to the animated path, and SetLookAtPoint supplies the character points that tracking reads.
 */
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using LordaNia;
using Common;

namespace Live.Camera
{
	/// <summary>
	/// Shared data for one camera preset; each subclass constructor fixes Type, which
	/// LiveCameraController switches on and then casts back to the matching subclass.
	/// </summary>
	public abstract class MonitorSetBase
	{
		public string Name;
		public SWITCH_CAMERA_TYPE Type;
		public PictureCutInMst PictCutMst;
		public string PictureImageFilename;
		public string LwfEffectFileName;
		public string LabelName;
		public POSITION_TYPE CharacterDisp;
		/// <summary>
		/// When true, SetSwitchCamera does not reposition the camera and SetAnimationTime keeps
		/// working; switching from a non-default preset to a default one restarts "main_anim".
		/// </summary>
		public bool IsDefaultCamera;

		public MonitorSetBase( string name, SWITCH_CAMERA_TYPE type )
		{
			Name = name;
			Type = type;
		}
	}

	public class FixedMonitorSet : MonitorSetBase
	{
		public Vector3 CameraPos;
		public Vector3 LookAt;
		public float FieldOfView;

		/// <summary>
		/// The vertical field of view defaults to 45 degrees, and SetFov applies it directly
		/// without conversion.
		/// </summary>
		public FixedMonitorSet( string name, Vector3 cameraPos, Vector3 lookAt, float vfov = 45f )
			:
			base( name, SWITCH_CAMERA_TYPE.FIXED )
		{
			this.CameraPos = cameraPos;
			this.LookAt = lookAt;
			this.FieldOfView = vfov;
		}
	}

	public class CharaTrackMonitorSet : MonitorSetBase
	{
		public Vector3 OffsetPos;
		public Vector3 OffsetLookAt;
		public POSITION_TYPE LookAtPos;
		public float FieldOfView;

		/// <summary>
		/// The offsets are added to the tracked character point each frame; LookAtPos selects which
		/// mLookAtPoint slot is followed and must be from 1 to 3 to have any effect.
		/// </summary>
		public CharaTrackMonitorSet( string name, Vector3 offsetPos, Vector3 offsetLookAt, POSITION_TYPE lookAtPos, float vfov = 45f )
			: 
			base( name, SWITCH_CAMERA_TYPE.CHARA_TRACK )
		{
			this.OffsetPos = offsetPos;
			this.OffsetLookAt = offsetLookAt;
			this.LookAtPos = lookAtPos;
			this.FieldOfView = vfov;
		}
	}

	public class MotionMonitorSet : MonitorSetBase
	{
		public AnimationClip MotionClip;
		public Vector3 BasePos;

		/// <summary>
		/// The monitor set's Name is also used as the clip name when it is played, so a clip must
		/// first be added under that name with AddAnimation.
		/// </summary>
		public MotionMonitorSet( string name, AnimationClip motionData, Vector3 basePos )
			: 
			base( name, SWITCH_CAMERA_TYPE.MOTION_DATA )
		{
			this.MotionClip = motionData;
			this.BasePos = basePos;
		}
	}
}

public static class SwitchCameraTypeUtils
{
	/// <summary>
	/// Maps a camera type to its display text through SystemDialogTable; a value with no case
	/// returns an empty string.
	/// </summary>
	public static string GetDispName( this SWITCH_CAMERA_TYPE self )
	{
		switch (self)
		{
			case SWITCH_CAMERA_TYPE.FIXED:
				return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LIVE_010); 
			case SWITCH_CAMERA_TYPE.CHARA_TRACK:
				return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LIVE_011); 
			case SWITCH_CAMERA_TYPE.MOTION_DATA:
				return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LIVE_012); 
			case SWITCH_CAMERA_TYPE.ENTIRE:
				return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LIVE_013); 
			case SWITCH_CAMERA_TYPE.SIZEOF:
				return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LIVE_014); 
		}

		return string.Empty;
	}
}
	
public class LiveCamera : CachableMonoBehaviour
{
	public LiveCameraController Controller
	{
		get;
		private set;
	}

	// ポーズボタンの表示制御
	public bool _isDrawUI = true;
	/// <summary>
	/// Set once the pause button has been hidden, so the child search in updateDrawUI runs at most
	/// until that first success.
	/// </summary>
	bool _isActive;

	void Awake()
	{
	}

	/// <summary>
	/// When the component is disabled, Controller stays null and both Update and LateUpdate return
	/// without doing anything.
	/// </summary>
	public void Init( GameObject camera, GameObject target, string camera_path, string anim_name, System.Action onCompleted )
	{
		if( !enabled ){
			return;
		}
		this.Controller = new LiveCameraController();
		this.Controller.Init( camera, target, camera_path, anim_name, onCompleted );
	}

	void Update()
	{
		updateDrawUI();

		if (Controller == null)
		{
			return;
		}
		Controller.Update();
	}

	/// <summary>
	/// Camera placement happens in LateUpdate because Unity evaluates animations after Update, so
	/// the marker transforms hold this frame's animated values at this point.
	/// </summary>
	void LateUpdate()
	{
		if (Controller == null)
		{
			return;
		}
		Controller.LateUpdate();
	}

	// --------------------
	// ポーズボタンの表示制御
	void updateDrawUI()
	{
		// The search only runs while drawing UI is turned off; it deactivates a child named
		// "PauseButton" whose parent is named "Back", and keeps searching on later frames until
		// one is found.
		if(_isDrawUI)
		{
			return;
		}

		if( _isActive ){
			return;
		}

		var childs = this.transform.GetAllChild();
		if( childs == null ){
			return;
		}
		int cnt = childs.Length;
		if( cnt == 0 ){
			return;
		}

		// ポーズボタンの非アクティブ
		PartsBaseSettings.ForEachChildAction( childs, child => {
			if( child.name != "PauseButton" ){
				return;
			}
			if( child.GetParent().name != "Back" ){
				return;
			}
			child.SetActive(false);
			_isActive = true;
		} );
	}
}

public sealed class LiveCameraController
{
	private const string CAMERA_POS_OBJ_NAME = "CameraPosition";
	private const string LOOK_AT_POS_OBJ_NAME = "LookAtPosition";
	private const string LATCH_OBJ_NAME = "Latch";
	private const string VIEW_ANGLE_OBJ_NAME = "ViewAngle";
	private const string UP_POS_OBJ_NAME = "UpPosition";
	private const string LOOK_AT_CHAR_OBJ_NAME = "LookAtChar";

	private GameObject	mCamera;
	private GameObject	mTarget;
	private GameObject	mAnimationFbx;
	private string		mPlayAnimName;
	private Transform	mCameraPos;
	private Transform	mLookAt;
	private Transform	mUpPos;
	private Transform	mLatchTrans;
	private Transform	mViewAngle;
	private Transform	mLookAtChar;
	private Vector3		mOffset;
	private Camera		mPostOnCameraComponent;
	private Camera		mPostOffCameraComponent;
	/// <summary>
	/// Indexed by the POSITION_TYPE value cast to int; both tracking paths read only slots 1 to 3,
	/// so slot 0 is never used as a look-at target.
	/// </summary>
	private Transform[]	mLookAtPoint = new Transform[4];

	private bool								mIsSwitchCamera;
	private Live.Camera.MonitorSetBase	mSwitchCameraData;
	/// <summary>
	/// Holds up to 15 recent character positions for averaging in LateUpdate_CharaTrack; it is
	/// cleared whenever a CHARA_TRACK preset is selected.
	/// </summary>
	private List<Vector3> mTrackPosList = new List<Vector3>();


	public string PlayAnimName{
	get{ return this.mPlayAnimName; }
	}


	//--------------------------------------------------------------------------------------------------
	// ロード
	//--------------------------------------------------------------------------------------------------
	public void Init( GameObject camera, GameObject target, string fbxFilePathWithoutExtension, string animName, System.Action onCompleted )
	{
		// Every field is assigned inside the load callback, so until onCompleted runs
		// mAnimationFbx is null; GetAnimationTime and SetAnimationTime guard for this, but Play
		// and Stop do not.
		Loader.LoadAsyncModel(fbxFilePathWithoutExtension, loadData =>
		{
			this.mAnimationFbx = GameObjectUtils.Instantiate(loadData);

			this.mCamera			= camera;
			this.mTarget			= target;
			this.mCameraPos			= this.mAnimationFbx.FindDeep( CAMERA_POS_OBJ_NAME, false ).transform;
			this.mLookAt			= this.mAnimationFbx.FindDeep( LOOK_AT_POS_OBJ_NAME, false ).transform;
			this.mLatchTrans		= this.mAnimationFbx.FindDeep( LATCH_OBJ_NAME, false ).transform;
			this.mViewAngle			= this.mAnimationFbx.FindDeep( VIEW_ANGLE_OBJ_NAME, false ).transform;
			GameObject upPositionGO	= this.mAnimationFbx.FindDeep( UP_POS_OBJ_NAME, false );
			// UpPosition and LookAtChar are optional nodes and are stored as null when missing,
			// while the four nodes above are dereferenced without a check.
			this.mUpPos				= ( upPositionGO != null ) ? upPositionGO.transform : null;
			GameObject lookAtCharGO	= this.mAnimationFbx.FindDeep( LOOK_AT_CHAR_OBJ_NAME, false );
			mLookAtChar				= ( lookAtCharGO != null ) ? lookAtCharGO.transform : null;

			// Both cameras receive every field-of-view change through SetFov.
			this.mPostOnCameraComponent	= this.mCamera.FindWithLog( "Camera3DPictureOff" ).gameObject.GetComponent<Camera>();
			this.mPostOffCameraComponent	= this.mCamera.FindWithLog( "Camera3DPictureOn" ).gameObject.GetComponent<Camera>();

			Animation anim = this.mAnimationFbx.animation;
			AnimationClip orgClip = this.mAnimationFbx.animation.clip;
			// The model's default clip is removed and re-added under animName, so Play and the
			// time accessors can look it up by that name.
			anim.RemoveClip( orgClip.name );
			anim.AddClip( orgClip, animName );

			// Automatic playback is turned off and the clip is stopped so nothing moves until Play
			// is called.
			anim.playAutomatically	= false;
			anim.Stop();
			this.mPlayAnimName		= animName;

			onCompleted.Call();
		});
	}

	public void Update()
	{
	}

	public void LateUpdate()
	{
		if( this.mIsSwitchCamera && this.mSwitchCameraData != null )
		{
			// FIXED and ENTIRE are placed once in _SetSwitchCamera and so return here; tracking
			// and motion presets are updated every frame, and any other type falls through to the
			// animated path.
			switch( this.mSwitchCameraData.Type )
			{
				case SWITCH_CAMERA_TYPE.FIXED:
				case SWITCH_CAMERA_TYPE.ENTIRE:
					// 固定カメラの場合：切替時にカメラの座標・ビューアングルを設定している
					return;
				case SWITCH_CAMERA_TYPE.CHARA_TRACK:
					// 移動追従カメラの場合
					LateUpdate_CharaTrack( this.mSwitchCameraData as Live.Camera.CharaTrackMonitorSet );
					return;
				case SWITCH_CAMERA_TYPE.MOTION_DATA:
					LateUpdate_MotionData( this.mSwitchCameraData as Live.Camera.MotionMonitorSet );
					return;
			}
		}

		// 上記以外は、カメラアニメの座標を与える
		this.LateUpdate_Normal();
	}

	private void LateUpdate_Normal()
	{
		// Latchを取得 未使用中のはずだが、念のため
		float deviceChange = ( this.mLatchTrans != null ) ? ( this.mLatchTrans.GetLocalPositionX() * 100.0f ) : 1.0f;
		// The Latch value is its local X times 100; the camera is moved only when that is exactly
		// 0, so with no Latch node (default 1.0) the camera is left where it is.
		if( deviceChange == 0 )
		{
			// ターゲットの座標を取得(カメラアニメをターゲットの移動速度・挙動に追従させるのに必要)
			Vector3 targetLocalPos = ( mTarget != null ) ? mTarget.GetLocalPosition() : Vector3.zero;

			// カメラオブジェクトの座標 = カメラアニメの座標 + ターゲットの座標 + カメラオブジェクま移動ベクトル
			mCamera.SetLocalPosition( this.mCameraPos.GetLocalPosition() + targetLocalPos + this.mOffset );

			// 上方向ベクトルを決定 ※カメラの「上」ベクトルを分かっていれば実行しなくてよし

			// 上方ベクトルをCameraPositionからUpPositionへと傾ける
			Vector3 upVector = Vector3.up;
			// Without an UpPosition node the world up axis is used; otherwise the up direction is
			// the world-space vector from CameraPosition to UpPosition.
			if( mUpPos )
			{
				upVector = mUpPos.GetPosition() - mCameraPos.GetPosition();
			}

			// 注視点座標を取得
			Vector3 lookAtPos = this.mLookAt.GetLocalPosition() + targetLocalPos + mOffset;

			// キャラ注視カメラ(カメラアニメAで諸注意)
			if( this.mLookAtChar != null )
			{
				// 左右位置情報からキャラクター位置を判断する
				int charPos = (int)Mathf.Floor( Mathf.Abs( mLookAtChar.GetLocalPositionX() ) * 100.0f );
				// The character slot comes from the LookAtChar node's local X, e.g. X = -0.02
				// gives floor(0.02 * 100) = 2, so mLookAtPoint[2] replaces the animated look-at
				// point; values outside 1 to 3 keep it.
				if( charPos > 0 && charPos < 4 )
				{
					// 毎回Findしているので、ScheduleManagerでSetさせる(MonitorSetはRefresh時にSetしている)
					Transform lookAtPointer = this.mLookAtPoint[charPos];
					if( lookAtPointer != null )
					{
						// 注視点座標を再設定
						lookAtPos = lookAtPointer.GetPosition();
					}
				}
			}

			mCamera.LookAt( lookAtPos, upVector );

			// 3Dモニタ(カメラアニメ)の画角を取得してFOV(垂直視野角)に設定
			if( this.mViewAngle )
			{
				// The animation stores the horizontal FOV in the ViewAngle node's local X, scaled
				// by -1/100, so X = -0.9 means 90 degrees.
				float h_fov = this.mViewAngle.localPosition.x * -100.0f;	// 水平FOV(アニメーションで入っている値)
				float v_fov = CalcFieldOfView( h_fov );		// 垂直FOV = ゲームで使用する値
				SetFov( v_fov );
			}
		}
	}

	/// <summary>
	/// Assigns the same vertical FOV to both camera components, skipping either one that is
	/// missing.
	/// </summary>
	private void SetFov( float fov ){
		if( this.mPostOnCameraComponent ){
			this.mPostOnCameraComponent.fieldOfView = fov;
		}
		if( this.mPostOffCameraComponent ){
			this.mPostOffCameraComponent.fieldOfView = fov;
		}
	}

	private void LateUpdate_CharaTrack( Live.Camera.CharaTrackMonitorSet cameraData )
	{
		if( cameraData == null ){
			return;
		}

		// An out-of-range slot leaves the camera unchanged for this frame.
		int posIndex = (int)cameraData.LookAtPos;
		if( posIndex <= 0 || posIndex >= this.mLookAtPoint.Length ){
			return;
		}

		Vector3 charPos = Vector3.zero;
		Transform lookAtPointer = this.mLookAtPoint[posIndex];
		if( lookAtPointer != null ){
			charPos = lookAtPointer.GetPosition();
		}

		Vector3 lookAtPos = Vector3.zero;
		// 抑え気味に追尾させる為、一定時間の位置情報の平均値を見る
		this.mTrackPosList.Add( charPos );
		// Keeps a sliding window of 15 frames, so the look-at point is their average; right after
		// a switch the list is empty and the first frame averages only itself.
		if( this.mTrackPosList.Count > 15 ){
			this.mTrackPosList.RemoveAt( 0 );
		}
		for( int i=0; i<this.mTrackPosList.Count; i++ ){
			lookAtPos += this.mTrackPosList[i];
		}
		lookAtPos /= (float)this.mTrackPosList.Count;

		// The camera position follows the current character point without smoothing, while only
		// the look-at target is averaged, which damps turning but not movement.
		this.mCamera.SetPosition( charPos + cameraData.OffsetPos );
		this.mCamera.LookAt( lookAtPos + cameraData.OffsetLookAt, Vector3.up );

		this.SetFov( cameraData.FieldOfView );
	}

	private void LateUpdate_MotionData( Live.Camera.MotionMonitorSet cameraData )
	{
		if( cameraData == null ){
			return;
		}

		// The same Latch condition as LateUpdate_Normal applies: a non-zero value, including the
		// 1.0 used when there is no Latch node, leaves the camera unchanged.
		float deviceChange = ( mLatchTrans != null ) ? ( mLatchTrans.GetLocalPositionX() * 100.0f ) : 1.0f;
		if( deviceChange != 0 )
		{
			return;
		}

		// ターゲットの座標を取得(カメラアニメをターゲットの移動速度・挙動に追従させるのに必要)
		Vector3 targetLocalPos = ( mTarget != null ) ? mTarget.GetLocalPosition() : Vector3.zero;

		// カメラオブジェクトの座標 = カメラアニメの座標 + ターゲットの座標 + カメラオブジェクト移動ベクトル + 指定された座標
		mCamera.SetLocalPosition( mCameraPos.GetLocalPosition() + targetLocalPos + mOffset + cameraData.BasePos );

		// 上方向ベクトルを決定 ※カメラの「上」ベクトルを分かっていれば実行しなくてよし

		// 上方ベクトルをCameraPositionからUpPositionへと傾ける
		Vector3 upVector = Vector3.up;
		if( mUpPos ){
			upVector = mUpPos.GetPosition() - mCameraPos.GetPosition();
		}

		// 注視点座標を取得
		Vector3 lookAtPos = mLookAt.GetLocalPosition() + targetLocalPos + mOffset + cameraData.BasePos;

		mCamera.LookAt( lookAtPos, upVector );

		// 3Dモニタ(カメラアニメ)の画角を取得してFOV(垂直視野角)に設定
		if( mViewAngle ){
			float h_fov = mViewAngle.localPosition.x * -100.0f;	// 水平FOV(アニメーションで入っている値)
			float v_fov = CalcFieldOfView( h_fov );		// 垂直FOV = ゲームで使用する値
			SetFov( v_fov );
		}
	}

	// 水平視野角から垂直視野角を算出
	private static float CalcFieldOfView( float fHorizontalFOV )
	{
		// ゲームで使う縦横画角比
		const int GAME_WIDTH = 960;
		const int GAME_HEIGHT = 540;

		// The conversion scales the tangent of the half angle by 540/960; for example, 90 degrees
		// horizontal gives tan(45°) = 1, times 0.5625, and atan doubled gives about 58.7 degrees
		// vertical.
		float fHalfHorizontalFOV = fHorizontalFOV * Mathf.Deg2Rad * 0.5f;
		float fVerticalTangent = Mathf.Tan( fHalfHorizontalFOV ) * ((float)GAME_HEIGHT / (float)GAME_WIDTH);

		// FOVは半分で算出されるので、2倍する
		float fVerticalFOV = Mathf.Atan( fVerticalTangent ) * Mathf.Rad2Deg * 2;

		return fVerticalFOV;
	}

	//--------------------------------------------------------------------------------------------------
	/*!
	@brief  アニメーション
	*/
	//--------------------------------------------------------------------------------------------------
	public void Play( string animName, float time = 0.0f )
	{
		// The name is recorded even if no clip of that name exists, so later time queries on a
		// missing name return 0 or do nothing.
		this.mPlayAnimName	= animName;
		AnimationState state = this.mAnimationFbx.animation[animName];
		if ( state == null )
		{
			return;
		}
		// The time is set after Play so that playback begins from the requested offset instead of
		// from the start.
		this.mAnimationFbx.animation.Play( animName );
		state.time = time;
	}

	public void Stop(string anim_name = null)
	{
		this.mAnimationFbx.animation.Stop();
	}

	public void SetAnimationTime(float time)
	{
		// While a non-default preset is active, external time changes are ignored so they cannot
		// move the animated camera.
		if(  this.mSwitchCameraData != null &&  this.mSwitchCameraData.IsDefaultCamera == false )
		{
			return;
		}
		if ( this.mAnimationFbx == null )
		{
			return;
		}
		AnimationState state = this.mAnimationFbx.animation[this.mPlayAnimName];
		if( state == null )
		{
			return;
		}
		// The time is clamped to the clip length, e.g. 12 on a 10-second clip becomes 10.
		state.time = Mathf.Min( time, state.length );
	}

	public float GetAnimationTime()
	{
		if ( this.mAnimationFbx == null )
		{
			return 0.0f;
		}
		AnimationState state = this.mAnimationFbx.animation[this.mPlayAnimName];
		if( state == null )
		{
			return 0.0f;
		}
		return state.time;
	}

	/// <summary>
	/// Loads a model, registers its default clip under name, then destroys the temporary instance
	/// immediately because only the clip is kept.
	/// </summary>
	public void AddAnimation( string fbxFilePathWithoutExtension, string name, System.Action onCompleted )
	{
		Loader.LoadAsyncModel(fbxFilePathWithoutExtension, loadData =>
		{
			GameObject fbx		= GameObjectUtils.Instantiate( loadData );

			this.AddAnimation( fbx.animation.clip, name );

			UnityEngine.Object.DestroyImmediate( fbx );

			onCompleted.Call();
		});
	}

	public void AddAnimation( AnimationClip clip, string name )
	{
		this.mAnimationFbx.animation.AddClip( clip, name );
	}

	public void SetLookAtPoint( Transform lookAtPoint, POSITION_TYPE posType )
	{
		this.mLookAtPoint[(int)posType] = lookAtPoint;
	}

	public void SetOffset( Vector3 offset )
	{
		this.mOffset = offset;
	}

	public void SetSwitchCamera( Live.Camera.MonitorSetBase switchCamera )
	{
		// The previous preset counts as default when none has been set, so selecting a default
		// preset first does not restart the main animation.
		bool isDefCamera = true;
		if( mSwitchCameraData != null )
		{
			isDefCamera = mSwitchCameraData.IsDefaultCamera;
		}

		mSwitchCameraData = switchCamera;
		mIsSwitchCamera = true;

		// A default preset only restarts "main_anim" when coming from a non-default one;
		// non-default presets are applied immediately by _SetSwitchCamera.
		if( switchCamera.IsDefaultCamera )
		{
			if( isDefCamera == false )
			{
				Play( "main_anim" );
			}
		}
		else
		{
			this._SetSwitchCamera( switchCamera );
		}
	}

	private void _SetSwitchCamera( Live.Camera.MonitorSetBase switchCamera )
	{
		// The FIXED and ENTIRE case casts to FixedMonitorSet, so an ENTIRE preset must be built as
		// a FixedMonitorSet.
		switch( switchCamera.Type )
		{
			case SWITCH_CAMERA_TYPE.FIXED:
			case SWITCH_CAMERA_TYPE.ENTIRE:
				Live.Camera.FixedMonitorSet fixedCamera = switchCamera as Live.Camera.FixedMonitorSet;
				mCamera.SetPosition( fixedCamera.CameraPos );
				mCamera.LookAt( fixedCamera.LookAt, Vector3.up );
				this.SetFov( fixedCamera.FieldOfView );
				break;

			case SWITCH_CAMERA_TYPE.CHARA_TRACK:
				this.mTrackPosList.Clear();
				break;

			case SWITCH_CAMERA_TYPE.MOTION_DATA:
				Live.Camera.MotionMonitorSet motionCamera = switchCamera as Live.Camera.MotionMonitorSet;
				// Restarts the clip named after the preset from time 0; LateUpdate_MotionData then
				// applies its markers offset by BasePos.
				this.Play( motionCamera.Name, 0f );
				break;
		}
	}

	/// <summary>
	/// Clearing both fields sends LateUpdate back to the animated camera path.
	/// </summary>
	public void ResetSwitchCamera()
	{
		mIsSwitchCamera = false;
		mSwitchCameraData = null;
	}

}
