/*
 * Animates chains of bones that hang from a character's head so that they trail behind head
 * movement, swing back toward a rest pose, and are pushed out of the body's colliders. Start walks
 * each root in _Roots into a linked list of BoneNode records, stores each node's rest data, and
 * collects the body colliders. Each frame, Update (or ForceUpdate) rebuilds two planes from the
 * spine and computes one inertia factor from how far the head turned. It then updates every chain
 * from root to tip through UpdatePosition, which blends, limits, collides, pushes back and applies
 * inertia. The previous head direction, axis and position are saved at the end of each frame and
 * read on the next, so Start must have run before any update.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class HairSim
		: MonoBehaviour
{
	/// <summary>
	/// Amount subtracted from a node's _Inertia on each update; with no head rotation, a node at 1
	/// falls to 0 after about 17 updates.
	/// </summary>
	protected const float _InertiaDec = 0.06f;
	/// <summary>
	/// Head turn in degrees that makes InertiaForce reach 1. CalcPushBackRot also adds this 90 as a
	/// right angle in degrees.
	/// </summary>
	protected const float _InertiaForceSpd = 90f;
	/// <summary>
	/// Starting GameObject of each bone chain; Start builds one linked list per entry, in the same
	/// index order.
	/// </summary>
	public GameObject[] _Roots;

	/// <summary>
	/// One list per entry of _Roots, ordered from the root toward the tip, so parents are always
	/// updated before their children.
	/// </summary>
	protected LinkedList<BoneNode>[] _BoneNodes;
	/// <summary>
	/// Yaw-only head rotation taken in Start; DefaultRot turns rest directions by the current yaw
	/// minus this yaw.
	/// </summary>
	protected Quaternion _DefaultHeadRot;
	/// <summary>
	/// After Start, this holds only the colliders under the root object whose GameObject names
	/// match no bone in any chain.
	/// </summary>
	protected Collider[] _ColliderList;
	/// <summary>
	/// This and the next two fields are written at the end of every update or freeze frame, and
	/// InertiaForce and AdjustMoveQuantity compare the current head against them.
	/// </summary>
	protected Vector3 _PrevHeadDir;
	protected Vector3 _PrevHeadAxis;
	protected Vector3 _PrevHeadPos;
	/// <summary>
	/// Position of this component's transform on the last frame; Update treats a jump of more than
	/// 1 unit as a reset instead of a motion.
	/// </summary>
	protected Vector3 _PrevPos;
	/// <summary>
	/// Root object's localScale.x, multiplied into all collider radii and capsule lengths.
	/// </summary>
	protected float _CollisionScale;
	/// <summary>
	/// Rebuilt on each update from Bone_Spine2: one plane has the spine's up as its normal and the
	/// other has its forward, both through a point 0.075 below the bone.
	/// </summary>
	protected Plane _SpinePlane;
	protected Plane _SpinePlaneY;
	protected GameObject _RootObject;
	protected GameObject _Spine2;
	/// <summary>
	/// Update stays in the resync branch while this is at least 0; Start sets it to 6, so the first
	/// 7 updates do not move any bones.
	/// </summary>
	protected int _FreezeCount;

	/// <summary>
	/// Angle in degrees between spine forward and head forward; PushBackPosition uses half of it as
	/// its step size.
	/// </summary>
	protected float _HeadAngle;
	/// <summary>
	/// Value in [0,1] computed once per update and added to every node's _Inertia in ApplyInertia.
	/// </summary>
	protected float _InertiaForce;
	protected GameObject _Head;

	protected bool _Enable = true;
	/// <summary>
	/// When false, PushBackPosition always places the bone along the corrected current direction
	/// and does not check the default pose.
	/// </summary>
	protected bool _ForceDefaultPos = true;

	// ステート用の変数
	protected float _Speed = 3f;

	public bool enable { get { return _Enable; } }
	/// <summary>
	/// Start sets this from FindRootObject and destroys the component when the result is null.
	/// </summary>
	public GameObject rootObject { get { return _RootObject; } set { _RootObject = value; } }

	protected Vector3 CollisionPos(BoneNode node)
	{
		// 当たり判定を含むオブジェクトが持つスケールを考慮する。

		if (node._Object.collider == null)
		{
			return Vector3.zero;
		}

		Vector3 v;
		if (node._Object.collider.GetType() == typeof(SphereCollider))
		{
			v = ((SphereCollider)node._Object.collider).center;
		}
		else if (node._Object.collider.GetType() == typeof(CapsuleCollider))
		{
			v = ((CapsuleCollider)node._Object.collider).center;
		}
		else
		{
			return Vector3.zero;
		}

		return node._Object.transform.localToWorldMatrix.MultiplyPoint3x4(v);
	}

	// 頭の向いている方向をもとに体との位置関係を調べる。
	protected bool IsInFront(GameObject obj)
	{
		// 頭の垂直線との交点アンド目標点（Unityのワールドじゃないと思う）
		Vector3 intersection = CalcPerpendicularIntersection(
			_Head.transform.position,
			_Head.transform.position + UpVector(_Head.transform),
			obj.transform.position,
			false);

		// 交点と目標点のベクトルを正規化
		Vector3 vec = (obj.transform.position - intersection).normalized;

		// z方向のベクトルと比較
		float dot = Vector3.Dot(vec, Vector3.forward);

		// なす角度取って
		float ang = Mathf.Acos(dot) * Mathf.Rad2Deg;

		// ラジアン？からなんちゃら
		if (60 < ang && ang < 300)
		{
			// Reached when the horizontal offset from the head's axis line to obj points more than
			// 60 degrees away from world +Z; angles up to 60 degrees count as in front.
			return false;
		}

		return true;
	}

	// ボーンのリストを解析し、繋がりなどの相対情報を得る。
	protected void InitBoneNodeList(int idx, GameObject root)
	{
		// Walks one chain from root, creating a node per GameObject, and records rest rotation,
		// position relative to the head, distance and direction to the parent, and the starting
		// root-relative position that CurrentRot reads.
		BoneNode parent = null;
		GameObject go = root;
		BoneNode node;
		bool isFront = false;
		Transform head = _Head.transform;

		// サーチするためのルートを開始点検する
		go = root;

		// ルートが消えるまで
		while (go != null)
		{
			// ノード生成して、リストに節点させて、親とくっつける
			node = new BoneNode();
			// Appending before linking keeps the list in root-to-tip order, which UpdateEveryNode
			// depends on.
			_BoneNodes[idx].AddLast(node);
			node._Object = go;
			node._Parent = parent;
			// Each parent stores a single _Child, so a chain never branches.
			if (node._Parent != null)
			{
				node._Parent._Child = node;
			}

			// 制限付きかどうか調べる
			if (node._Object.tag == "MovableRangeLimited")
			{
				// Only nodes with this tag go through PushBackPosition in UpdatePosition.
				node._MovableRangeLimited = true;
			}
			else
			{
				node._MovableRangeLimited = false;
			}

			// デフォルトの向き
			node._DefaultRot = node.rotation;

			// デフォルトの位置
			node._DefaultPosition = Quaternion.Inverse(head.rotation) * (node.position - head.position);

			// 現在の向き
			node._Rot = Quaternion.identity;

			// ボーンの動きを計算するのに何かと座標が大切
			node._PrevPosition = node.position - _RootObject.transform.position;

			node._Inertia = 0;

			// 親へのベクトルなどの諸設定をしよう
			if (node._Parent == null)
			{
				// のときは、ルートからの距離と向き
				node._DistanceToParent = Vector3.Distance(node._Object.transform.position, head.transform.position);
				// The root node has no parent, so its length and rest direction are measured from
				// the head position instead; _RotToParent turns +Z onto that direction.
				node._RotToParent = Quaternion.FromToRotation(Vector3.forward, node.position - head.transform.position);
			}
			else
			{
				// そうでなかったら親からの距離と向き
				node._DistanceToParent = Vector3.Distance(node._Object.transform.position, node._Parent.position);
				node._RotToParent = Quaternion.FromToRotation(Vector3.forward, node.position - node._Parent.position);
			}

			// デフォルトの親向き（回転）
			node._Rot = node._RotToParent;

			// Once any node is in front the flag stays true, and the loop below then marks every
			// node of the chain as front.
			isFront = isFront || IsInFront(go);

			// 次へいくのだ
			parent = node;
			// Cleared so the loop ends when the current object has no other Transform beneath it.
			go = null;

			// 子を探す

			foreach (Transform transform in parent._Object.GetComponentsInChildren<Transform>())
			{
				// GetComponentsInChildren returns the object's own Transform as well, so that one
				// is skipped; the first other entry continues the chain, and all remaining
				// children are ignored.
				if (transform != parent._Object.transform)
				{
					go = transform.gameObject;
					break;
				}
			}
		}

		if (isFront)
		{
			foreach (BoneNode boneNode in _BoneNodes[idx])
			{
				boneNode._IsFront = true;
			}
		}
	}

	// 余弦定理をもとにして c1 を中心として、c2 を dist の距離まで離す際の角度を算出する
	protected float CalcDiff(float dist, Vector3 c1, Vector3 c2, Vector3 parent)
	{
		// 三角形の辺の長さを算出する
		float c_2 = Vector3.Distance(c1, c2);
		// Law of cosines at the parent vertex: ang_s is the cosine of the current angle between c1
		// and c2, and ang_t is the cosine of the angle that would put them dist apart. Example:
		// a=b=1, dist=1 gives 60°, and c_2=0.5 gives about 28.96°, so the method returns about
		// -31.04 degrees.
		float a = Vector3.Distance(c1, parent);
		float b = Vector3.Distance(c2, parent);

		// 余弦定理に基づいて角度を算出して返す
		float ang_t = (a * a + b * b - dist * dist) / (2 * a * b);
		float ang_s = (a * a + b * b - c_2 * c_2) / (2 * a * b);
		return (Mathf.Acos(ang_s) - Mathf.Acos(ang_t)) * Mathf.Rad2Deg;
	}

	// 当たり判定を考慮して回転量を生成する
	protected Quaternion CalcRotationSphere(BoneNode node, CollideInfo info)
	{
		// Works out the swing around the parent that would move the bone's contact point out to
		// the sum of the two scaled radii from the sphere's centre.
		SphereCollider c1 = info._Collider as SphereCollider;
		SphereCollider c2 = node._Object.collider as SphereCollider;
		Vector3 position = info._Position;
		Vector3 parent = node._Parent.position;

		// 交点と当たり判定のベクトルから角度を出し、
		float diff = CalcDiff((c1.radius + c2.radius) * _CollisionScale, position, info._Center, parent);

		// NaN appears when a cosine falls outside [-1,1], for example when dist exceeds a+b; in
		// that case no rotation is applied.
		if (float.IsNaN(diff))
		{
			return Quaternion.identity;
		}

		// 交点と当たり判定からの回転の軸を算出する
		Vector3 v1 = (position - info._Center).normalized;
		Vector3 v2 = (position - node._Parent.position).normalized;
		Vector3 axis = Vector3.Cross(v1, v2);

		// クォータニオンに変換して返す。
		return Quaternion.AngleAxis(diff, axis);
	}

	protected Quaternion CalcRotationCapsule(BoneNode node, CollideInfo info)
	{
		// Same swing as the sphere case, but measured against the closest point cp on the
		// capsule's inner segment.
		CapsuleCollider c1 = info._Collider as CapsuleCollider;
		SphereCollider c2 = node._Object.collider as SphereCollider;
		Vector3 position = info._Position;
		Vector3 parent = node._Parent.position;

		// 交点と当たり判定のベクトルから角度を出し、
		float diff = CalcDiff((c1.radius + c2.radius) * _CollisionScale, position, info._Point3, parent);

		if (float.IsNaN(diff))
		{
			return Quaternion.identity;
		}

		Vector3 axis;

		// When the closest point is an end of the capsule segment, the capsule acts like a sphere
		// there, so the axis comes from the cross product.
		if (info._Point3 == info._Point1 || info._Point3 == info._Point2)
		{
			// 交点と当たり判定からの回転の軸を算出する
			Vector3 v1 = (position - info._Point3).normalized;
			Vector3 v2 = (position - node._Parent.position).normalized;
			axis = Vector3.Cross(v1, v2);
		}
		else
		{
			// 軸を算出する
			Vector3 cross = Vector3.Cross(position - info._Point3, position - node._Parent.position);
			// Otherwise the bone swings around the capsule's long axis, and its sign is matched to
			// the bending direction so that the rotation goes the same way.
			if (Vector3.Dot(info._Direction, cross) < 0)
			{
				axis = -info._Direction;
			}
			else
			{
				axis = info._Direction;
			}
		}

		// クォータニオンに変換して返す。
		return Quaternion.AngleAxis(diff, axis);
	}

	// c と node は衝突しているので位置を修正する。
	protected bool CollideSphere(BoneNode node, Collider c)
	{
		// Tests the bone's short segment against a sphere collider; on contact, it rotates the
		// bone about its parent so it clears the sphere and writes the new position.
		SphereCollider c1 = node._Object.collider as SphereCollider;
		SphereCollider c2 = c as SphereCollider;

		// １ボーンについて、ボーンの位置と親の位置を取る。
		Vector3 pos = node.position;
		// nor lies on the parent-to-bone line, one scaled bone radius from the parent, so the
		// tested segment runs from the bone to just past the parent.
		Vector3 nor = (pos - node._Parent.position).normalized * (c1.radius * _CollisionScale) + node._Parent.position;
		Vector3 par = node._Parent.position;

		// 当たり判定の中心座標を取る。
		Vector3 center = c2.gameObject.transform.localToWorldMatrix.MultiplyPoint3x4(c2.center);

		// 当たり判定とボーン（後で考慮しない。こういう処理なのだ）
		float dist = DistancePointToSegment(center, pos, nor);

		// 当たってなかったらそのまま戻って終わり。
		if (dist >= (c1.radius + c2.radius) * _CollisionScale)
		{
			// No overlap, so CollideTestAll goes on to the next collider.
			return false;
		}

		// 当たり判定の中心から直快した点
		Vector3 intersection = CalcPerpendicularIntersection(pos, nor, center, true);

		// 当たり判定の当たるであろう位置を計算
		float dist2 = Vector3.Distance(par, intersection);

		// 情報も登録して、ボーンの到達点を計算する
		CollideInfo info = new CollideInfo();
		// The contact point is kept on the parent-to-bone line at the distance of the
		// perpendicular foot from the parent.
		info._Collider = c2;
		info._Center = center;

		// 毛先の場合、おかしなカーブを是正するためにこうしている。
		info._Position = (pos - par).normalized * dist2 + par;

		// 当たっているときは、その当たり判定に接する向きをA、当たり判定がないときの目標方向にむく向きをBとする。
		// Aの向きの回転量とBの向きの回転量が90度であったとき、補完移動で求められる回転量は45度ではない。
		// つまり補完移動を用いてSからEまでCの回転量で持って行くという処理があったとき、そう言う事態が生じる。
		// それの調整用の回転角度なのだ。

		// 当たり判定を考慮し、このフレームで使う回転を求める。
		Quaternion result = CalcRotationSphere(node, info);

		// 回転量と、今の向きの情報から、次の位置を決める。
		Vector3 defpos = node._Rot * Vector3.forward;
		// The correction is applied to this frame's _Rot direction, which keeps the bone length at
		// _DistanceToParent.
		node.position = result * defpos * node._DistanceToParent + par;

		// 処理おわり
		return true;
	}

	// p は 線分 l1 l2 に当たっていると思われる点
	// 目標位置が当たり判定の中にあったばあい,
	// 点 p から線分 l1 l2 に降ろした点を考えるのだ。
	// そんで直線と線分の決おわり
	protected float DistancePointToSegment(Vector3 p, Vector3 l1, Vector3 l2)
	{
		// Distance from p to the closest point of segment l1-l2, clamped to the ends.
		Vector3 ret = CalcPerpendicularIntersection(l1, l2, p, true);
		return Vector3.Distance(p, ret);
	}

	protected float DistancePointToLine(Vector3 p, Vector3 l1, Vector3 l2)
	{
		// Same as above, but against the infinite line through l1 and l2.
		Vector3 ret = CalcPerpendicularIntersection(l1, l2, p, false);
		return Vector3.Distance(p, ret);
	}

	// 線分と線分の距離を計算する。二次元じゃないで
	protected float DistanceSegmentToSegment(
		Vector3 a1, Vector3 a2,
		Vector3 b1, Vector3 b2,
		out Vector3 na, out Vector3 nb)
	{
		// Returns the shortest distance between segments a and b, and gives the closest point on
		// each in na and nb.
		float distance;

		Vector3 u = a2 - a1;
		Vector3 v = b2 - b1;
		// Unit normal shared by both directions; segment a is shifted along it onto the plane that
		// contains b and is parallel to a.
		Vector3 normal = Vector3.Cross(u, v).normalized;
		Vector3 w0 = a1 - b1;

		// uとv
		// 面
		// 線uに対するw0の射影
		Vector3 upn = normal * Vector3.Dot(normal, w0);

		// 射影
		Vector3 oa1 = a1 - upn;
		Vector3 oa2 = a2 - upn;

		// A negative product means the projected ends of a lie on opposite sides of line b;
		// b1dotb2 tests b's ends against projected a in the same way.
		float a1dota2 = Vector3.Dot(Vector3.Cross(v, oa1 - b1), Vector3.Cross(v, oa2 - b1));

		float b1dotb2 = Vector3.Dot(Vector3.Cross(oa2 - oa1, b1 - oa1), Vector3.Cross(oa2 - oa1, b2 - oa1));

		// 線分の射影に直線が重なっているとき
		if (a1dota2 < 0 && b1dotb2 < 0)
		{
			// 二直線間の距離

			// 変化なし
			distance = Mathf.Abs(Vector3.Dot(normal, b1 - a1));

			// When the projections cross, the gap is the distance between the lines, and similar
			// triangles give the crossing point as the ratio dist1/(dist1+dist2) along each
			// segment.
			float dist1 = DistancePointToLine(oa1, b1, b2);
			float dist2 = DistancePointToLine(oa2, b1, b2);

			// 割合
			float rate = dist1 / (dist1 + dist2);

			// 最短の位置
			na = u * rate + a1;

			// a2は要らないので線分で再計算
			dist1 = DistancePointToLine(b1, oa1, oa2);
			dist2 = DistancePointToLine(b2, oa1, oa2);

			// 割合
			rate = dist1 / (dist1 + dist2);

			// 最短の位置
			nb = v * rate + b1;
		}
		else
		{
			// Otherwise the closest pair includes an endpoint, so the smallest of the four
			// endpoint-to-segment distances is taken, together with the foot of the perpendicular
			// on the other segment.
			float dist;
			bool isFirst = true;
			Vector3 p = a1;

			// 線分 a と 点  端点 b
			distance = DistancePointToSegment(a1, b1, b2);
			dist = DistancePointToSegment(a2, b1, b2);

			if (dist < distance)
			{
				p = a2;
				distance = dist;
			}

			// そうじゃないばあい
			dist = DistancePointToSegment(b1, a1, a2);
			if (dist < distance)
			{
				p = b1;
				isFirst = false;
				distance = dist;
			}

			dist = DistancePointToSegment(b2, a1, a2);
			if (dist < distance)
			{
				p = b2;
				isFirst = false;
				distance = dist;
			}

			if (isFirst)
			{
				na = p;
				nb = CalcPerpendicularIntersection(b1, b2, p, true);
			}
			else
			{
				nb = p;
				na = CalcPerpendicularIntersection(a1, a2, p, true);
			}
		}

		return distance;
	}

	// カプセル当たり判定の延長された部分の位置を調べる。
	protected Vector3 CapsuleEndPosition(CapsuleCollider c, out Vector3 l1, out Vector3 l2)
	{
		// Finds the ends of the capsule's inner segment, the part between its two hemisphere
		// centres, and returns the capsule's axis direction.
		Vector3 dir;

		Vector3 center = c.gameObject.transform.localToWorldMatrix.MultiplyPoint3x4(c.center);

		switch (c.direction)
		{
			// direction 0, 1 and 2 select the transform's x, y and z axes; any other value falls
			// back to forward.
			case 0:
				dir = c.gameObject.transform.right;
				break;
			case 1:
				dir = c.gameObject.transform.up;
				break;
			case 2:
				dir = c.gameObject.transform.forward;
				break;
			default:
				dir = c.gameObject.transform.forward;
				break;
		}

		// 当たり判定の延長された部分（カプセルの真ん中にある当たり判定の長さの部分の大きさ）
		Vector3 v = dir * ((c.height - (c.radius * 2)) * _CollisionScale) / 2;

		// 当たり判定の延長された部分
		l1 = center - v;
		// Example: height 1, radius 0.2, scale 1 gives v = 0.3 along dir, so the segment runs from
		// 0.3 before the centre to 0.3 after it.
		l2 = center + v;

		return dir;
	}

	protected bool CollideCapsule(BoneNode node, Collider cl)
	{
		// Tests the bone's short segment against a capsule's inner segment; on real penetration,
		// it swings the bone about its parent and writes the new position.
		SphereCollider sc = node._Object.collider as SphereCollider;
		CapsuleCollider cc = cl as CapsuleCollider;

		Vector3 ccl1;
		Vector3 ccl2;

		// １ボーンについて、ボーンの位置と親の位置を取る。
		Vector3 pos = node.position;
		Vector3 par = node._Parent.position;
		// Same short segment as in CollideSphere: from the bone to one scaled bone radius past the
		// parent.
		Vector3 nor = (pos - par).normalized * (sc.radius * _CollisionScale) + par;

		// カプセル当たり判定の延長された部分を得る。
		Vector3 dir = CapsuleEndPosition(cc, out ccl1, out ccl2);

		// 線分と線分のいちばんちっちゃな距離を算出する。
		Vector3 sp;
		Vector3 cp;
		float dist = DistanceSegmentToSegment(pos, nor, ccl1, ccl2, out sp, out cp);

		// 当たってなかったら戻って終わり。
		if (dist >= (sc.radius + cc.radius) * _CollisionScale)
		{
			return false;
		}

		// 某かのボーンの不具合を調整するために。
		float dist1 = Vector3.Distance(par, sp);
		float dist2 = Vector3.Distance(par, cp);

		// 余弦定理を用いて角度を算出し、めりこんでいないかどうかを確認する。

		float distold = (sc.radius + cc.radius) * _CollisionScale;
		// Angles at the parent from the law of cosines: diff_1 for the required gap and diff_2 for
		// the actual gap between sp and cp.
		float a = dist1;
		float b = dist2;
		float ang_t = (a * a + b * b - distold * distold) / (2 * a * b);
		float diff_1 = Mathf.Acos(ang_t) * Mathf.Rad2Deg;

		distold = Vector3.Distance(sp, cp);
		float ang_s = (a * a + b * b - distold * distold) / (2 * a * b);
		float diff_2 = Mathf.Acos(ang_s) * Mathf.Rad2Deg;

		// ちゃんとくっつけてたらここに来る。
		if (diff_2 >= diff_1)
		{
			// The actual angle already reaches the required one, so the contact is counted as no
			// hit and the loop continues.
			return false;
		}

		// 当たり判定を考慮して最終的なボーンの位置を求める。
		CollideInfo info = new CollideInfo();
		info._Collider = cc;
		info._Position = sp;
		info._Point1 = ccl1;
		info._Point2 = ccl2;
		info._Point3 = cp;
		info._Direction = dir;

		Quaternion result = CalcRotationCapsule(node, info);

		Vector3 defpos = node._Rot * Vector3.forward;
		node.position = result * defpos * node._DistanceToParent + par;

		return true;
	}

	// cは当たり判定化
	protected bool CollideTest(BoneNode node, Collider c)
	{
		TestCollideDelegate func;

		// 球を探して関数を定義する。

		if (c.GetType() == typeof(SphereCollider))
		{
			// The exact type is compared, so only plain SphereCollider and CapsuleCollider are
			// tested.
			func = new TestCollideDelegate(CollideSphere);
		}
		else if (c.GetType() == typeof(CapsuleCollider))
		{
			func = new TestCollideDelegate(CollideCapsule);
		}
		else
		{
			return false;
		}

		// 親に当たり判定がない場合、意味ないので終わり
		if (node._Parent._Object.GetComponent<Collider>() == null)
		{
			// The collision math rotates the bone around its parent, so a parent without a
			// collider is skipped.
			return false;
		}

		return func(node, c);
	}


	//配置する当たり判定と、他の全ての当たり判定との距離を調べ、
	// 当たってしまっていない（距離が調整する当たり判定の半径より小さい）位置に
	// 当たり判定を配置する。
	protected void CollideTestAll(BoneNode node)
	{
		// Checks the node against each stored body collider, skipping its own collider and null
		// entries, and stops after the first one that reports a correction, so at most one
		// correction happens per node per update.
		SphereCollider col = node._Object.collider as SphereCollider;
		foreach (Collider c in _ColliderList)
		{
			if (c == col || c == null)
			{
				continue;
			}

			if (CollideTest(node, c))
			{
				break;
			}
		}
	}

	// a から b に伸ばした線分（segment = true のときは線分, false のときは直線）と
	// 点 c から線分（直線）に伸ばした垂線の交点を計算する
	protected Vector3 CalcPerpendicularIntersection(Vector3 a, Vector3 b, Vector3 c, bool segment)
	{
		// Foot of the perpendicular from c onto line a-b. t+s equals 2|ab|², so rate is the
		// projection parameter. Example: a=(0,0,0), b=(2,0,0), c=(1,1,0) gives t=s=4, rate 0.5 and
		// the result (1,0,0). a and b must differ, because otherwise t+s is zero.
		Vector3 ret;
		float csqrM = (c - b).sqrMagnitude;
		float asqrM = (c - a).sqrMagnitude;
		float sqrM = Vector3.Distance(a, b);
		float t = asqrM - csqrM + sqrM * sqrM;
		float s = csqrM - asqrM + sqrM * sqrM;
		float rate = t / (t + s);

		// In segment mode, feet before a or past b are clamped to that endpoint.
		if (segment && rate < 0)
		{
			ret = a;
		}
		else if (segment && rate > 1)
		{
			ret = b;
		}
		else
		{
			float lx = sqrM * t / (t + s);
			ret = a + (b - a).normalized * lx;
		}

		return ret;
	}


	// 当たり判定を使ってボーンの位置と回転を修正する
	protected void ModifyPosition(BoneNode node)
	{
		// 基本となる当たり判定がなかったら処理は飛ばす
		if (node._Object.collider == null)
			return;

		// Bones without a collider of their own keep the position that UpdatePosition gave them.
		CollideTestAll(node);
	}

	// --- 以下ヘルパ ---

	// 毛とかの持ち主の右方向ベクトル
	protected Vector3 RightVector(Transform t)
	{
		return t.rotation * (-Vector3.forward);
	}

	// 毛とかの持ち主の上方向ベクトル
	protected Vector3 ForwardVector(Transform t)
	{
		// Maps the transform's local +Y into world space.
		return t.rotation * Vector3.up;
	}

	// 毛とかの持ち主の前方向ベクトル
	protected Vector3 UpVector(Transform t)
	{
		// Maps the transform's local -X into world space; it serves as the head's axis line in
		// several methods.
		return t.rotation * (-Vector3.right);
	}

	// そんな慣性力を用いて更新処理
	protected float InertiaForce()
	{
		// Measures how far the head turned since the last frame. It carries the previous
		// ForwardVector along by the rotation between the previous and current UpVector axes,
		// takes the remaining angle, and scales it so that 45 degrees gives 0.5 and 90 or more
		// gives 1.
		Transform head = _Head.transform;
		// 持ち主の上方向ベクトル
		Vector3 _InertiaCheckVector = ForwardVector(head);

		// 保存しておいた以前の方向を取り出す
		Vector3 _PrevInertiaCheckVector = _PrevHeadDir;

		// 前回の向きから今の向きに変化するクォータニオンを得て
		Quaternion qa = Quaternion.FromToRotation(_PrevHeadAxis, UpVector(head));

		// 前回の向きにかける
		_PrevInertiaCheckVector = qa * _PrevInertiaCheckVector;
		// あとは前と今のベクトルの差を取ればよい

		// 内積を計算
		float dot = Vector3.Dot(_InertiaCheckVector, _PrevInertiaCheckVector);

		// 角度どのくらいずれたか
		float ang = Mathf.Acos(dot) * Mathf.Rad2Deg;
		// Acos returns NaN when rounding pushes dot slightly past ±1; that case is treated as no
		// turn.
		if (float.IsNaN(ang))
		{
			ang = 0;
		}

		// ギリギリまでしか慣性力を重視しない（慣性力のかける割合を求める）
		return Mathf.Min(ang, _InertiaForceSpd) / _InertiaForceSpd;
	}

	protected Quaternion ApplyInertia(BoneNode node, Quaternion rtp)
	{

		// 減衰させて、ギリギリの値において、大きくしないように
		node._Inertia += _InertiaForce - _InertiaDec;
		// Charges the node's inertia by the shared head-turn factor minus the decay and keeps it
		// in [0,1], so a still head makes it fade.
		node._Inertia = Mathf.Clamp01(node._Inertia);

		// 毛の根元の方向を算出
		Transform head = _Head.transform;
		Vector3 headPos = head.position - _RootObject.transform.position;
		Vector3 parentPos = node._Parent.position - _RootObject.transform.position;
		// Direction from the head's axis line out to the parent, in root-relative space; the
		// result leans 55% toward it from the rest direction.
		Vector3 intersection = CalcPerpendicularIntersection(headPos, headPos + UpVector(head), parentPos, false);

		Vector3 diffHeadToParent = parentPos - intersection;

		// 最終的な慣性力
		Vector3 ret = Vector3.Slerp(rtp * Vector3.forward, diffHeadToParent, 0.55f);

		// もう既に持ってる慣性力比率を用いて、滑らかな回転を実現する。
		Vector3 apply = Vector3.Slerp(node._Rot * Vector3.forward, ret, node._Inertia);
		
		// With _Inertia at 0, the bone keeps its current direction; at 1, it takes the blended
		// direction fully.
		return Quaternion.FromToRotation(Vector3.forward, apply);
	}

	protected Vector3 UpdateInertia(BoneNode bone, Vector3 basedir, int depth, int max)
	{
		// 毛の根元の方向を算出
		Transform head = _Head.transform;
		Vector3 headPos = head.position - _RootObject.transform.position;
		Vector3 parentPos = bone._Parent.position - _RootObject.transform.position;
		Vector3 intersection = CalcPerpendicularIntersection(headPos, headPos + UpVector(head), parentPos, false);

		Vector3 rootVec = parentPos - intersection;

		// 持ち主の上方向ベクトル
		Vector3 _InertiaCheckVector = ForwardVector(head);

		// 保存しておいた以前の方向を取り出す
		Vector3 _PrevInertiaCheckVector = _PrevHeadDir;

		// 前回の向きから今の向きに変化するクォータニオンを得て
		Quaternion qa = Quaternion.FromToRotation(_PrevHeadAxis, UpVector(head));

		// 前回の向きにかける
		_PrevInertiaCheckVector = qa * _PrevInertiaCheckVector;
		// あとは前と今のベクトルの差を取ればよい

		// 内積を計算
		float dot = Vector3.Dot(_InertiaCheckVector, _PrevInertiaCheckVector);

		// 角度どのくらいずれたか
		float diff = Mathf.Acos(dot) * Mathf.Rad2Deg;
		if (float.IsNaN(diff))
		{
			diff = 0;
		}


		Quaternion q = Quaternion.FromToRotation(basedir, rootVec);
		Quaternion qs = Quaternion.Slerp(Quaternion.identity, q, Mathf.Min(diff, 35) / 35);

		return qs * basedir;
	}

	// 標準化されている頭の回転クォータニオンを作る
	protected Quaternion YRot()
	{
		// Head yaw alone: the head's local up is mapped to world, and only the Y Euler angle of
		// the rotation from world +Z onto it is kept.
		Quaternion st = _Head.transform.rotation;
		Vector3 vec_head = st * Vector3.up;

		Quaternion qa = Quaternion.FromToRotation(Vector3.forward, vec_head);

		return Quaternion.Euler(0, qa.eulerAngles.y, 0);
	}

	protected Quaternion XRot()
	{
		Vector3 q = Quaternion.Inverse(YRot()) * _Head.transform.rotation * Vector3.up;

		return Quaternion.Euler(Quaternion.FromToRotation(Vector3.forward, q).eulerAngles.x, 0, 0);
	}

	// 持ち主の前方向ベクトルに射影しなおして、移動量に適用する。
	protected Vector3 AdjustMoveQuantity(BoneNode node)
	{
		// Returns the head's root-relative movement since the last frame for front bones, but only
		// when that movement points within 45 degrees of the head's yaw forward; otherwise it
		// returns zero.
		Transform head = _Head.transform;

		// 体の正面にあるボーンのもののみ調べる
		if (!node._IsFront)
		{
			return Vector3.zero;
		}

		Vector3 target = head.position - _RootObject.transform.position;

		// 選ばれたボーンの毛先の目標位置から持ち主の頭の以前の位置を引いてベクトルを作成しておく
		Vector3 vec = (target - _PrevHeadPos).normalized;

		// 持ち主の前方向とのベクトル（目標位置から頭の以前の位置に向けて）の内積を調べる
		float dot = Vector3.Dot(YRot() * Vector3.forward, vec);

		// 角度にしよう
		float ang = Mathf.Acos(dot) * Mathf.Rad2Deg;

		// 持ち主から見て正面にあるボーンでないなら動かさない
		if (45 < ang && ang < 315)
		{
			// A head that did not move normalises to zero, giving a dot of 0 and an angle of 90,
			// so it also ends here.
			return Vector3.zero;
		}

		return target - _PrevHeadPos;
	}

	// 法線ベクトルのある平面をもとにして、同平面上にあるベクトルを二つ射影した
	protected void GetProjectedVector(Vector3 v1, Vector3 v2, out Vector3 vout1, out Vector3 vout2)
	{
		// 自身の真ん中から出した法線をもとにした平面
		float dist1 = _SpinePlaneY.GetDistanceToPoint(v1);
		// Signed distances to the plane whose normal is spine forward; subtracting normal ×
		// distance projects each point onto that plane.
		float dist2 = _SpinePlaneY.GetDistanceToPoint(v2);

		Vector3 cutv1 = _SpinePlaneY.normal * dist1;
		Vector3 cutv2 = _SpinePlaneY.normal * dist2;

		vout1 = v1 - cutv1;
		vout2 = v2 - cutv2;
	}

	// 骨盤あたりのオブジェクトと、毛の位置から補正のための回転クォータニオンを生成する。
	protected Quaternion CalcPushBackRot(BoneNode node, Vector3 pos)
	{
		// Returns a rotation about the spine's forward axis that turns a bone out of the body, or
		// identity when no correction is needed; PushBackPosition treats identity as no
		// penetration.
		bool dpos = _SpinePlane.GetSide(pos);

		// 裏側だったら特に補正はしない。
		if (!dpos)
		{
			return Quaternion.identity;
		}

		// pos は毛先っぽい
		// 親の位置を projpos として、それを 背骨から Z 軸方向まっすぐ伸ばしたときの平面に射影する。
		// 射影されたベクトルも一緒に algpos として算出しておく
		// で、位置関係による補正目標の角度を定義しておく。
		Vector3 projpos;
		Vector3 algpos;
		GetProjectedVector(node._Parent.position, pos, out projpos, out algpos);


		// 射影されたpos、けいさんされたpos
		float diff = Vector3.Distance(projpos, algpos);

		// 背骨をZ方向に伸ばした平面から射影補完された二つのベクトルのもとの点の距離を平面から射影で求める
		float l1 = Mathf.Abs(_SpinePlane.GetDistanceToPoint(projpos));
		float l2 = Mathf.Abs(_SpinePlane.GetDistanceToPoint(algpos));

		// 1 が二点間の距離を超えないようにクリッピング
		if (l1 > diff)
		{
			// Clamped so l1/diff stays within the Acos domain.
			l1 = diff;
		}

		float ang1 = Mathf.Acos(l1 / diff);

		float ratio = l1 / (l1 + l2);

		float partdiff = ratio * diff;

		float ang_t, diff_t;

		// Chooses one of two angle formulas depending on which side of the spine plane the
		// projected parent lies, and flips the result by the sign of its offset along the spine's
		// right vector.
		if (_SpinePlane.GetSide(projpos))
		{
			ang_t = Mathf.Asin((l2 - l1) / diff);

			if (Vector3.Dot(_Spine2.transform.right, algpos - projpos) < 0)
			{
				diff_t = _InertiaForceSpd - (ang1 * Mathf.Rad2Deg) + _InertiaForceSpd + _InertiaForceSpd - (ang_t * Mathf.Rad2Deg);
			}
			else
			{
				diff_t = _InertiaForceSpd - (ang1 * Mathf.Rad2Deg) + (ang_t * Mathf.Rad2Deg);
			}
		}
		else
		{
			ang_t = Mathf.Acos(l1 / partdiff);

			if (Vector3.Dot(_Spine2.transform.right, algpos - projpos) < 0)
			{
				diff_t = (ang1 + ang_t) * Mathf.Rad2Deg;
			}
			else
			{
				diff_t = (ang1 - ang_t) * Mathf.Rad2Deg;
			}
		}

		// Any NaN from the inverse trigonometric functions, for example when diff is zero, counts
		// as no correction.
		if (float.IsNaN(diff_t))
		{
			return Quaternion.identity;
		}

		// Back bones rotate about the reverse axis, so the same angle turns them the other way.
		Vector3 foowa = node._IsFront ? _Spine2.transform.forward : -_Spine2.transform.forward;
		return Quaternion.AngleAxis(diff_t, foowa);
	}


	// 持ち主にめり込んですり抜けないように修正する。
	protected bool PushBackPosition(BoneNode node, Quaternion def, Quaternion target)
	{
		// 到達地点がめり込んでないかどうかを確認して、補正のための回転量を取得しておく
		Quaternion altq = CalcPushBackRot(node, node.position);

		// めり込んでなかったら戻って終わり。
		if (altq == Quaternion.identity)
		{
			// The bone's current position needs no correction.
			return false;
		}

		// で、そのまま回転させると、回転のときの軸にブレが出るのであらかじめ、
		Vector3 posed = altq * node._Rot * Vector3.forward;

		// ボーンの始点と到達点をマッピングして、そこへの移動分を求める。
		Vector3 orig = def * Vector3.forward * node._DistanceToParent + node._Parent.position;
		// Checks the rest direction for this frame too, so the code knows whether even the default
		// pose would enter the body.
		Quaternion altorg = CalcPushBackRot(node, orig);

		// デフォルトの位置がめり込んでいなかったら、
		if (!_ForceDefaultPos || altorg == Quaternion.identity)
		{
			// 回転量をそのまま適用する
			node.position = posed * node._DistanceToParent + node._Parent.position;
		}
		else
		{
			// デフォルトの位置もめり込んでいたら、
			Vector3 axisvec = altorg * def * Vector3.forward;

			// めり込まないような回転をやってみる。
			node.position = SlerpAngle(posed, axisvec, _HeadAngle / 2) * node._DistanceToParent + node._Parent.position;
		}

		return true;
	}

	// デフォルトの回転量（静止時の回転量）を算出
	protected Quaternion DefaultRot(BoneNode node, out Quaternion head)
	{
		// 現在の頭の上方向と、デフォルトの頭の上方向の差を偏角だけ取ってきて、
		float dy = YRot().eulerAngles.y;
		// Only the yaw difference from the head's yaw at Start is applied, so tilting the head
		// does not turn the rest directions; head is passed back out to UpdatePosition to build
		// the final rotation.
		float dy2 = _DefaultHeadRot.eulerAngles.y;
		head = Quaternion.Euler(0, dy - dy2, 0);

		// デフォルトの親への回転向きを頭の偏角分を適用する
		Vector3 main = node._RotToParent * Vector3.forward;
		main = head * main;

		return Quaternion.FromToRotation(Vector3.forward, main);
	}

	// 持ち主の動きから影響を計算して、適用された回転を返す
	protected Quaternion CurrentRot(BoneNode node, int depth, int max)
	{
		Vector3 vec;
		// Aims from the parent's current position to where this node was last frame, shifted by
		// any front-facing head movement, so the bone trails behind its parent.
		Vector3 basePos = _RootObject.transform.position;

		// 持ち主の移動から与えられるベクトルを求める。
		vec = AdjustMoveQuantity(node);

		// このノードの位置＋調整されたベクトル－親の位置（についての回転を算出する）
		Vector3 diff = node._PrevPosition + vec - (node._Parent.position - basePos);
		return Quaternion.FromToRotation(Vector3.forward, diff);
	}

	// 回転をまとめて補正する。
	protected Quaternion LimitRotation(Quaternion rot, Quaternion def, int depth)
	{
		Vector3 pr = rot * Vector3.forward;
		Vector3 dr = def * Vector3.forward;

		// The allowed deviation from the default direction grows with depth: 22.5 degrees at depth
		// 0, 30 at depth 1 and 45 at depth 3. Beyond it, the rotation is pulled back so the angle
		// equals the limit; for example, 60 degrees at depth 1 slerps by 0.5.
		float max = (((float)depth - 1) * 0.25f + 1) * 30;

		float diff = Vector3.Angle(pr, dr);
		if (float.IsNaN(diff)) diff = 0;

		if (diff <= max)
		{
			return rot;
		}

		return Quaternion.Slerp(def, rot, max / diff);
	}

	// 目標の回転にいく途中を補完する。
	protected Quaternion SlerpAngle(Quaternion src, Quaternion dest, float moveangle)
	{
		// Within 10 degrees, the step is divided by (11 - diff), so it slows near the target: it
		// is divided by 1 at 10 degrees and by 11 at 0.
		float diff = Quaternion.Angle(src, dest);

		// とても近いときはめっちゃ補正する
		if (diff <= 10)
		{
			moveangle /= (11 - diff);
		}

		if (diff <= moveangle)
		{
			return dest;
		}

		Vector3 s = src * Vector3.forward;
		Vector3 d = dest * Vector3.forward;
		// Steps moveangle degrees per 1/60 s, scaled by the frame time. Example: _Speed 3, diff 40
		// at 60 fps gives t = 3/40. Only the forward direction is kept, so roll is discarded.
		Vector3 v = Vector3.Slerp(s, d, moveangle * Time.deltaTime * 60.0f / diff);

		return Quaternion.FromToRotation(Vector3.forward, v);
	}

	protected Vector3 SlerpAngle(Vector3 src, Vector3 dest, float moveangle)
	{
		// Vector form of the same stepping, used by PushBackPosition.
		float diff = Vector3.Angle(src, dest);

		if (diff <= 10)
		{
			moveangle /= (11 - diff);
		}

		if (diff <= moveangle)
		{
			return dest;
		}

		return Vector3.Slerp(src, dest, moveangle * Time.deltaTime * 60.0f / diff);
	}

	// ボーンの位置の補正。
	protected void UpdatePosition(BoneNode node, Vector3 diff, int depth, int max)
	{
		// Per-node pipeline. Blend the trailing direction toward rest, limit by depth, place the
		// bone, collide, push back, apply inertia, place again, then set the bone's rotation. The
		// parent must already be placed for this frame.
		Quaternion head;
		Quaternion currentRotation = CurrentRot(node, depth, max);
		Quaternion defaultRotation = DefaultRot(node, out head);

		// Rest positions of node and parent, rebuilt from head-local offsets; their difference
		// gives the default direction used by LimitRotation.
		Vector3 defaultPosition = _Head.transform.position + _Head.transform.rotation * node._DefaultPosition;
		Vector3 defaultParentPosition = _Head.transform.position + _Head.transform.rotation * node._Parent._DefaultPosition;

		// 目標との回転を補完し、そのあと角度を選定して、ボーンを向かせる。
		node._Rot = SlerpAngle(currentRotation, defaultRotation, _Speed);

		if (node._Parent != null)
		{
			node._Rot = LimitRotation(node._Rot
				, Quaternion.FromToRotation(Vector3.forward, (defaultPosition - defaultParentPosition).normalized)
				, depth);
		}

		// Bones are always placed at _DistanceToParent from the parent, so length is kept through
		// every step.
		node.position = node._Rot * Vector3.forward * node._DistanceToParent + node._Parent.position;

		// 当たり判定で位置を修正し、修正後の位置から回転を求め直す
		ModifyPosition(node);
		// Collision may have moved the bone, so _Rot is taken again from the actual offset before
		// the later steps read it.
		node._Rot = Quaternion.FromToRotation(Vector3.forward, (node.position - node._Parent.position).normalized);

		// めり込んでいたら押し戻しておく
		if (node._MovableRangeLimited)
		{
			if (PushBackPosition(node, defaultRotation, currentRotation))
			{
				Vector3 diffpos = (node.position - node._Parent.position).normalized;

				// 上の処理で回転がおかしくなっているので、回転をちゃんと計算してあげる
				node._Rot = Quaternion.FromToRotation(Vector3.forward, diffpos);
			}
		}

		// 慣性力を計算して、回転をブレンドして滑らかにしてあげる。
		node._Rot = ApplyInertia(node, defaultRotation);

		// 最終的な回転
		node.position = node._Rot * Vector3.forward * node._DistanceToParent + node._Parent.position;

		// 回転量から、実際に適用する回転を算出して～のをやってあげる。
		Vector3 def = defaultRotation * Vector3.forward;
		Vector3 now = node._Rot * Vector3.forward;
		Quaternion flucQ = Quaternion.FromToRotation(def, now);
		// Rest rotation turned by the head yaw, then by the swing from the rest direction to the
		// final direction.
		node.rotation = flucQ * (head * node._DefaultRot);
	}

	// ボーンの更新
	protected void UpdateNode(BoneNode node, int depth, int max)
	{
		Vector3 v;
		v = new Vector3();

		// Root nodes have no parent and are never moved; they only anchor their chain.
		if (node._Parent != null)
		{
			v = node.position - node._Parent.position;
			UpdatePosition(node, v, depth, max);
		}
	}

	// 全てのツリーのボーンを更新
	protected void UpdateEveryNode(int idx)
	{
		// ボーンの更新をする
		int depth = 0;
		// depth is the index in the list, so the first moving bone gets depth 1 in LimitRotation.
		foreach (BoneNode node in _BoneNodes[idx])
		{
			UpdateNode(node, depth, _BoneNodes.Length);
			++depth;
		}

		// 次のフレームのを計算しておく
		foreach (BoneNode node in _BoneNodes[idx])
		{
			// Saved only after the whole chain has moved, so CurrentRot on the next frame trails
			// from this frame's result.
			node._PrevPosition = node.position - _RootObject.transform.position;
		}
	}

	// スケーリングがあった時に使う
	protected void ModifyColliderScale()
	{
		// スケールするのは最上位の物なので、いちばん親をスケーリングして、
		// モデル本体でスケーリングしてたらただしい値を不具合する。
		_CollisionScale = _RootObject.transform.localScale.x;
	}


	// 地味に重要な処理。こいつが、わりと変わる。
	protected GameObject FindRootObject()
	{
		// これはたまに変わるので考慮しておく。
		Transform transform = this.transform;
		// Climbs the parents from this object until one matches a model root name or the root tag;
		// returns null if none does.
		while (transform != null
			&& transform.name != "BaseModel"
			&& transform.name != "BaseModel(Clone)"
			&& transform.name != "BuildRoot"
			&& transform.tag != "_AvatarRoot")
		{
			transform = transform.parent;
		}

		return transform == null ? null : transform.gameObject;
	}

	// 初期化
	void Start()
	{
		// The head is looked up as a sibling of this object named Bone_Head.
		_Head = transform.parent.Find("Bone_Head").gameObject;

		// アクティブ化したときにモデルが設定されていると信じて。
		rootObject = FindRootObject();

		// モデルの解析に失敗したら、処理がくるったのもおかしいので終わり。
		if (_RootObject == null)
		{
			// Without a root object, no positions or colliders can be measured, so the component
			// removes itself.
			Destroy(this);
			return;
		}

		// The spine bone used for the body planes and the pushback axis; its path is fixed under
		// the root object.
		_Spine2 = _RootObject.transform.Find("Bone_Pelvis/Bone_Spine/Bone_Spine1/Bone_Spine2").gameObject;
		// ボーンのツリーのルートのコンポーネントの数だけ頭を作る。

		_BoneNodes = new LinkedList<BoneNode>[_Roots.Length];

		for (int idx = 0; idx < _BoneNodes.Length; ++idx)
		{
			_BoneNodes[idx] = new LinkedList<BoneNode>();

			// ボーンのツリーの解析
			InitBoneNodeList(idx, _Roots[idx]);
		}

		// リストを文字列のリストに変換する
		List<string> colliderlist = new List<string>();
		// Collects the names of every bone; the list is sorted so BinarySearch below can exclude
		// colliders whose names match a bone.
		foreach (LinkedList<BoneNode> list in _BoneNodes)
		{
			foreach (BoneNode node in list)
			{
				colliderlist.Add(node._Object.name);
			}
		}

		// ソートしてバイナリで持つ。
		colliderlist.Sort();

		// 初期化処理

		// デフォルトの頭の向き
		_DefaultHeadRot = YRot();

		// デフォルトの頭の向き３次元取得
		_PrevHeadDir = ForwardVector(_Head.transform);
		_PrevHeadAxis = UpVector(_Head.transform);

		// ローカル座標系において、頭の位置
		_PrevHeadPos = _Head.transform.position - _RootObject.transform.position;

		// 以前の位置
		_PrevPos = transform.position;

		// 当たり判定はとりあえずスケールできるので今やっておく
		_ColliderList = _RootObject.GetComponentsInChildren<Collider>();
		ModifyColliderScale();


		List<Collider> cll = new List<Collider>();

		// 毛の当たり判定を除いた当たり判定を取る。
		foreach (Collider c in _ColliderList)
		{
			// A negative result means no bone has this name, so the collider belongs to the body
			// and is kept.
			if (colliderlist.BinarySearch(c.name) < 0)
			{
				cll.Add(c);
			}
		}

		// From here on, only body colliders are tested.
		_ColliderList = cll.ToArray();

		// 始めの数フレームはとりあえず動かさない
		_FreezeCount = 6;
	}


	// 更新処理。
	void Update()
	{
		// Disabled components do nothing; Disable has already put the bones back at rest.
		if (!_Enable)
		{
			return;
		}

		// 静止してから毛先が動く場合があるのでちょっと調整してみる
		if (_FreezeCount >= 0 || Vector3.Distance(_PrevPos, transform.position) > 1.0f)
		{
			// Resync branch: while frozen or after a jump, previous positions and head data are
			// set to the current ones, so the next real update sees no motion and bones do not
			// swing wildly.
			foreach (LinkedList<BoneNode> list in _BoneNodes)
			{
				foreach (BoneNode node in list)
				{
					if (node._Parent == null)
					{
						continue;
					}

					node._PrevPosition = node.position - _RootObject.transform.position;
				}
			}

			_PrevHeadDir = ForwardVector(_Head.transform);
			_PrevHeadAxis = UpVector(_Head.transform);
			_PrevHeadPos = _Head.transform.position - _RootObject.transform.position;
			_PrevPos = transform.position;

			if (_FreezeCount >= 0)
			{
				--_FreezeCount;
			}

			// Bones keep their current transforms on these frames.
			return;
		}

		// 背中（胸のすこし下くらい）あたりの平面を２つ作ってホールドしておく。(Bone_Spine2)
		Vector3 pos = _Spine2.transform.position + (_Spine2.transform.up * -0.075f);
		// Both planes pass through a point 0.075 below Bone_Spine2 and are read by CalcPushBackRot
		// during this frame's node updates.
		_SpinePlane = new Plane(_Spine2.transform.up, pos);
		_SpinePlaneY = new Plane(_Spine2.transform.forward, pos);

		// 内側（腰の調整じゃすまないくらい体を捩じったとき用だが））に倒れるっぽい場合があるのでそれの補正の判定用。
		float dot = Vector3.Dot(_Spine2.transform.forward, _Head.transform.forward);
		// Acos of a dot slightly beyond ±1 is NaN, so that case is set to 0.
		_HeadAngle = Mathf.Acos(dot) * Mathf.Rad2Deg;
		if (float.IsNaN(_HeadAngle))
		{
			_HeadAngle = 0;
		}

		// 慣性を算出
		_InertiaForce = InertiaForce();

		// 定義された毛のツリーの種類だけ更新を行う。前髪後ろ髪とか
		for (int idx = 0; idx < _Roots.Length; ++idx)
		{
			// Each chain is updated in full, one after another, all sharing the inertia factor and
			// planes computed above.
			UpdateEveryNode(idx);
		}

		// 持ち主の方向と軸を保存しておく
		_PrevHeadDir = ForwardVector(_Head.transform);
		_PrevHeadAxis = UpVector(_Head.transform);
		_PrevHeadPos = _Head.transform.position - _RootObject.transform.position;
		_PrevPos = transform.position;
	}

	public void Enable()
	{
		// Resumes simulation from the current bone transforms on the next Update.
		_Enable = true;
	}

	public void Disable()
	{
		// Stops Update, and returns each non-root bone to its rest offset from the head and its
		// stored rest rotation if the chains exist.
		_Enable = false;

		if (_BoneNodes == null)
		{
			return;
		}

		// ボーン解析済みならデフォルトの位置と回転に戻してあげるのだ。
		foreach (LinkedList<BoneNode> list in _BoneNodes)
		{
			foreach (BoneNode node in list)
			{
				if (node._Parent == null)
				{
					continue;
				}

				// Rest position follows the current head position and rotation, not the pose at
				// Start.
				node.position = _Head.transform.position + _Head.transform.rotation * node._DefaultPosition;
				node.rotation = node._DefaultRot;
			}
		}
	}

	public void SetSpeed(float speed)
	{
		// Sets the per-frame step in degrees used by SlerpAngle toward the rest direction.
		_Speed = speed;
	}

	public void MoveToDefaultPosition(bool f)
	{
		// Selects whether PushBackPosition checks the default pose and steps toward its corrected
		// direction.
		_ForceDefaultPos = f;
	}

	public void ForceUpdate()
	{
		// FreezeCountを無視して、強制的に1回だけ更新する

		// 背中（胸のすこし下くらい）あたりの平面を２つ作ってホールドしておく。(Bone_Spine2)
		Vector3 pos = _Spine2.transform.position + (_Spine2.transform.up * -0.075f);
		// Runs the same simulation step as Update while ignoring _Enable, _FreezeCount and jump
		// detection; _Spine2 and the chains exist only after Start.
		_SpinePlane = new Plane(_Spine2.transform.up, pos);
		_SpinePlaneY = new Plane(_Spine2.transform.forward, pos);

		// 内側（腰の調整じゃすまないくらい体を捩じったとき用だが））に倒れるっぽい場合があるのでそれの補正の判定用。
		float dot = Vector3.Dot(_Spine2.transform.forward, _Head.transform.forward);
		_HeadAngle = Mathf.Acos(dot) * Mathf.Rad2Deg;
		if (float.IsNaN(_HeadAngle))
		{
			_HeadAngle = 0;
		}

		// 慣性を算出
		_InertiaForce = InertiaForce();

		// 定義された毛のツリーの種類だけ更新を行う。前髪後ろ髪とか
		for (int idx = 0; idx < _Roots.Length; ++idx)
		{
			UpdateEveryNode(idx);
		}

		// 持ち主の方向と軸を保存しておく
		_PrevHeadDir = ForwardVector(_Head.transform);
		_PrevHeadAxis = UpVector(_Head.transform);
		_PrevHeadPos = _Head.transform.position - _RootObject.transform.position;
		_PrevPos = transform.position;
	}

	/// <summary>
	/// Signature shared by CollideSphere and CollideCapsule so CollideTest can choose one by
	/// collider type.
	/// </summary>
	protected delegate bool TestCollideDelegate(BoneNode node, Collider c);
}
