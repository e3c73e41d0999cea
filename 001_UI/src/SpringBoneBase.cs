/*
 * Simulates one bone as a spring whose tip is integrated from its current and previous positions.
 * The tip is then held at the rest distance to child, pushed out of sphere colliders, and used to
 * rotate the bone. Setup waits until child is assigned, and UpdateSpring is driven from outside,
 * as SpringManager does each LateUpdate.
 */
using UnityEngine;


public class SpringBoneBase : MonoBehaviour
{
	public Transform child;
	public SpringCollider[] colliders;
	public bool debug;

	public Vector3 boneAxis = new Vector3(0.0f, 1.0f, 0.0f);
	public float radius = 0.5f;

	private float springLength;
	private Quaternion localRotation;

	private float _stiffnessForce = 0.2f;
	public float stiffnessForce
	{
		get
		{
			return _stiffnessForce;
		}

		//基準値は1ではなく0.25の為、全体の%として管理したく、代入時に計算一回挟む
		set
		{
			// Reading back gives the scaled value: assigning 1 returns 0.25.
			_stiffnessForce = value * 0.25f;
		}
	}

	private float _dragForce = 0.1f;
	public float dragForce
	{
		get
		{
			return _dragForce;
		}

		//上と同じ
		set
		{
			_dragForce = value * 1.2f;
		}
	}
	public Vector3 springForce = new Vector3(0.0f, -0.05f, 0.0f);

	private Transform trs;
	private Vector3 currTipPos;
	private Vector3 prevTipPos;

	//　初期化フェイズ
	private int _Phase = -1;
	
	
	void Awake()
	{
		trs = transform;
		localRotation = transform.localRotation;
	}
	
	void Start () {
		StartupProc();
	}
	
	protected virtual void _Start ()
	{
		springLength = Vector3.Distance(trs.position, child.position);
		currTipPos = child.position;
		prevTipPos = child.position;
	}
	
	public void UpdateSpring()
	{
		
		if (!StartupProc()) {
			return;
		}
		
		// Restoring the rest pose first keeps rotations from compounding across frames.
		trs.localRotation = Quaternion.identity * localRotation;
		
		float TIME_TICK = 0.02f;
		float TIME_TICK2 = TIME_TICK * TIME_TICK;
		
		// The squared tick divided out here is multiplied back at integration. The per-update
		// displacement is therefore rotated boneAxis × stiffness plus (prev − curr) × drag,
		// whatever the tick value.
		Vector3 force = trs.rotation * (boneAxis * _stiffnessForce) / TIME_TICK2;
		force += (prevTipPos - currTipPos) * _dragForce / TIME_TICK2;
		
		Vector3 lastTip = currTipPos;
		currTipPos = currTipPos - prevTipPos + currTipPos + force * TIME_TICK2;
		// Projects the tip onto a sphere of radius springLength around the bone root, so the bone
		// never stretches.
		currTipPos = (currTipPos - trs.position).normalized * springLength + trs.position;

		//Collision
		for (int i = 0; i < colliders.Length; i++) {

			if (colliders[i] == null) {
				continue;
			}
			if (Vector3.Distance(currTipPos, colliders[i].transform.position) <= radius + colliders[i].radius) {
				Vector3 normal = (currTipPos - colliders[i].transform.position).normalized;
				// An overlapping tip moves to the surface of the combined radius and is then
				// re-projected to springLength. Colliders are handled in array order.
				currTipPos = colliders[i].transform.position + normal * (radius + colliders[i].radius);
				currTipPos = (currTipPos - trs.position).normalized * springLength + trs.position;
			}
		}
		
		// Vec
		prevTipPos = lastTip;

		Vector3 from = trs.TransformDirection(boneAxis);
		Quaternion toQu = Quaternion.FromToRotation(from, currTipPos - trs.position);
		Vector3 toEl = (toQu * trs.rotation).eulerAngles;
		
		toQu = Quaternion.Euler(toEl);
		trs.rotation = toQu;
		
	}
	
	private void OnDrawGizmos () {
		if (debug) {
			Gizmos.color = Color.yellow;
			Gizmos.DrawWireSphere(currTipPos, radius);
		}
	}

	/// <summary>
	/// Phase -1 means uninitialised, 0 means waiting for child, and 1 means ready. _Start runs
	/// once, on the first call that finds child set.
	/// </summary>
	private bool StartupProc () {
		
		//　初期化済み
		if (_Phase == 1) {
			return true;
		}
		
		//　初期化未処理
		if (_Phase < 0) {
			_Phase = 0;
		}

		if (_Phase == 0 && child != null) {
			_Start();
			_Phase = 1;
		}
		
		return _Phase == 1;
	}
}
