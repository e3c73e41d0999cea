/*
 * Sphere that spring bones test their tips against. setRadius restarts a LateUpdate animation that
 * grows radius linearly from 0 to the target over 0.5 s.
 */
using UnityEngine;

public class SpringCollider : MonoBehaviour {

	public float radius;

	//　デバッグ用
	public bool _isDebug;
	public ePartsType[] _influenceParts;
	
	void OnDrawGizmosSelected()
	{
	}

	void OnDrawGizmos()
	{
		if (!_isDebug) { return; }
		Gizmos.color = Color.green;
		Gizmos.DrawWireSphere(transform.position, radius);
	}

	//　パーツ
	public enum ePartsType : int {
		BackAcc = 0,
		Bottom,
		Face,
		FaceAcc,
		Hair,
		HeadAcc,
		Shoes,
		Top,
	};
	
	//　登録フラグ
	private int _isInit = 0;
	
	//　時間
	private float _time = 0f;
	
	//　最終値
	private float _endRadius;
	
	//　終了値
	private float _endTime = 0.5f;

	
	void Start()
	{
	}


	void LateUpdate()
	{
		// _isInit is 1 while growing and 2 once finished. For example, a target of 0.2 at 0.25 s
		// gives 0.25 / 0.5 × 0.2 = 0.1.
		if (_isInit == 1) {
			_time += Time.deltaTime;
			radius = (Mathf.Min(_endTime, _time) / _endTime) * _endRadius;
			if (_time >= _endTime) {
				radius = _endRadius;
				_isInit = 2;
			}
		}
	}
	
	public void setRadius(float rad)
	{
		_endRadius = rad;
		radius = 0f;
		_time = 0f;
		_isInit = 1;
	}
	
	public void isDebug(bool flag)
	{
		_isDebug = flag;
	}
}
