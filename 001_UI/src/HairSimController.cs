/*
 * Plain data holders for a bone-chain simulation: BoneNode links to parent and child nodes and
 * keeps rest pose, previous position and per-node flags, while CollideInfo bundles a collider with
 * reference points and a direction.
 */
using UnityEngine;

[AddComponentMenu("Sim/HairSim")]
public class BoneNode
{
  public BoneNode _Parent;
  public BoneNode _Child;
  public GameObject _Object;

  public Quaternion _DefaultRot;

  public Vector3 _DefaultPosition;

  public Quaternion _RotToParent;
  public float _DistanceToParent;

  public Vector3 _PrevPosition;
  public Quaternion _Rot;

  public bool _IsFront;

  public bool _MovableRangeLimited;

  public float _Inertia;

  /// <summary>
  /// Reads and writes go straight to the world-space transform, so _Object must be assigned first.
  /// </summary>
  public Vector3 position
  {
    get { return _Object.transform.position; }
    set { _Object.transform.position = value; }
  }
  public Quaternion rotation
  {
    get { return _Object.transform.rotation; }
    set { _Object.transform.rotation = value; }
  }
}

public class CollideInfo
{
  public Collider _Collider;
  public Vector3 _Position;
  public Vector3 _Center;

  public Vector3 _Point1;
  public Vector3 _Point2;
  public Vector3 _Point3;
  public Vector3 _Direction;
}
