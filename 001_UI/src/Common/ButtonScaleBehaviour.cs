/*
 * Gives a widget a springy press effect. Pressing the button sets the elastic mover's target to
 * TargetScale, and releasing sets it back to DefaultScale. Every frame the mover is stepped and
 * its scale is written to the transform's x and y, leaving z alone. Enabling or disabling the
 * component snaps the mover back to rest, so no half-finished bounce carries over.
 */
using UnityEngine;
using NGUILibrary.Event;

namespace Common {
	[RequireComponent(typeof(UIWidget))]
	public sealed class ButtonScaleBehaviour : CachableMonoBehaviour {
		public float TargetScale = 1.2f;
		public float DefaultScale = 1.0f;
		
		public float Deceleration = 0.8f;
		public float Friction = 0.1f;
		public int TargetDepthOffset;

		public float Scale {
			get {
				return mElasticMover.Scale;
			}
		}

		readonly ElasticMover mElasticMover = new ElasticMover(0, 0, 0, 0);

		UIButtonEvent mUIButtonEvent;

		void Start() {
			mUIButtonEvent = gameObject.GetComponent<UIButtonEvent>();
			mUIButtonEvent.mOnPress += () => mElasticMover.TargetScale = TargetScale;
			mUIButtonEvent.mOnRelease += () => mElasticMover.TargetScale = DefaultScale;

			mElasticMover.Scale = DefaultScale;
			mElasticMover.TargetScale = DefaultScale;
			mElasticMover.Deceleration = Deceleration;
			mElasticMover.Friction = Friction;
		}

		void Update() {
			// Deceleration and Friction are copied again each frame, so changes made in the
			// inspector at runtime reach the mover.
			mElasticMover.Deceleration = Deceleration;
			mElasticMover.Friction = Friction;
			mElasticMover.Update();

			transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
		}

		void Init() {
			mElasticMover.Amplitude = 0;
			mElasticMover.Scale = DefaultScale;
			mElasticMover.TargetScale = DefaultScale;

			transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
		}

		void OnValidate() {
			Deceleration = Mathf.Clamp01(Deceleration);
			Friction = Mathf.Clamp01(Friction);
		}

		void OnEnable() {
			Init();		
		}

		void OnDisable() {
			Init();
		}
	}
}
