/*
 * Turns touches on a sprite bar into a position from 0 to 1 and raises it as press, release or
 * drag events. NGUI's OnPress and OnDrag messages call into GetClickPoint, which maps the touch to
 * local space and divides by the sprite width. The score editor uses the press event to seek.
 */
using UnityEngine;

public class TimeLine : MonoBehaviour {
	public delegate void TimeLineClickEvent(float value);
	public event TimeLineClickEvent OnPressEvent;
	public event TimeLineClickEvent OnReleaseEvent;
	public event TimeLineClickEvent OnDragEvent;

	private UISprite mSprite;
	
	// Use this for initialization
	void Awake() {
		// Cached for its width, which GetClickPoint divides by.
		mSprite = GetComponent<UISprite>();
	}
	void Start() {
	}
	
	// Update is called once per frame
	void Update() {
	}

	void OnPress(bool isDown) {
		if (isDown) {
			PressTrigger();
		}
		else {
			ReleaseTrigger();
		}
	}

	void OnDrag(Vector2 delta) {
		if (OnDragEvent != null) {
			OnDragEvent(GetClickPoint());
		}
	}

	#region private method
	private float GetClickPoint() {
		// The current touch is mapped from screen space to this object's local space.
		var local_point = this.transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos));
		var distance = local_point.x - transform.position.x;
		// Fraction of the bar, e.g. distance 150 on a 300-wide sprite gives 0.5; points outside
		// the bar clamp to 0 or 1.
		var rate = distance / mSprite.width;
		return Mathf.Clamp(rate, 0.0f, 1.0f);
	}

	private void PressTrigger() {
		if (OnPressEvent != null) {
			OnPressEvent(GetClickPoint());
		}
	}

	private void ReleaseTrigger() {
		if (OnReleaseEvent != null) {
			OnReleaseEvent(GetClickPoint());
		}
	}
	#endregion //private method
}
