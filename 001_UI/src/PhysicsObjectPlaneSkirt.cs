/*
 * Tilts this object about its local Z axis so a flat skirt plane swings away from knee spheres.
 * Each LateUpdate first lets the stored angle decay, then tests each enabled knee with
 * UpdateCollision, which can raise the angle. m_RotationZ and m_ReturnPower are shared by both
 * steps: a hit resets the return power, and every clear frame grows it, so the skirt returns
 * faster the longer the knees stay away. Nothing runs until both knees are handed in through
 * SetLeftKneeObject and SetRightKneeObject.
 */
using UnityEngine;
using System;

public class PhysicsObjectPlaneSkirt : MonoBehaviour
{
  [Serializable]
  public class SkirtEdge
  {
    public float m_WidthCorrect = 0.0f;
    public float m_Width = 0.07f;
  }
  // surface parameter
  public float m_Length = 0.07f;
  public SkirtEdge m_Inside = new SkirtEdge();
  public SkirtEdge m_Outside = new SkirtEdge();

  // rotation parameter
  public float m_MoveAngle = 60.0f;

  // collision object
  public float m_OffsetY = 0.0f;

  public bool m_CheckKneeL = true;
  Transform m_KneeL;
  public bool m_CheckKneeR = true;
  Transform m_KneeR;
  public float m_KneeRadius = 0.09f;
  public bool m_DrawGizmos = false;


  Quaternion m_DefaultLocalRotation;
  float m_RotationZ;
  float m_ReturnPower = 0.0f;

  public void Start()
  {
    m_DefaultLocalRotation = this.transform.localRotation;
  }

  public void LateUpdate()
  {
    // Both knees are required even when only one check flag is set, and until then the rotation
    // stays as it is.
    if ((m_KneeL == null) || (m_KneeR == null))
    {
      // no collision object
      return;
    }

    // attenuation
    m_RotationZ -= (m_ReturnPower * Time.deltaTime);
    if (m_RotationZ <= 0)
    {
      m_RotationZ = 0;
      m_ReturnPower = 0;
    }
    this.transform.localRotation = (m_DefaultLocalRotation * Quaternion.Euler(0, 0, m_RotationZ));

    // update Knee collision
    bool is_collision = false;
    if (m_CheckKneeL)
    {
      if (UpdateCollision(m_KneeL))
      {
        is_collision = true;
      }
    }
    if (m_CheckKneeR)
    {
      if (UpdateCollision(m_KneeR))
      {
        is_collision = true;
      }
    }

    if (!is_collision)
    {
      // not collision
      m_ReturnPower += 1500 * Time.deltaTime;
    }
  }

  public void ResetAngle()
  {
    this.transform.localRotation = m_DefaultLocalRotation;
    m_RotationZ = 0.0f;
    m_ReturnPower = 0.0f;
  }

  // get sphere position from collider
  Vector3 GetSpherePosition(Transform iKnee)
  {
    return iKnee.position;
  }

  bool UpdateCollision(Transform iKnee)
  {
    // The test runs against the default pose so its result does not depend on the current tilt,
    // and every path that keeps no larger angle restores old_rot.
    Quaternion old_rot = this.transform.localRotation;
    this.transform.localRotation = m_DefaultLocalRotation;

    Vector3 knee_position = GetSpherePosition(iKnee);

    // base position and axis
    Vector3 axis_origin = (this.transform.position + (this.transform.up * m_OffsetY));
    Plane plane = new Plane(-this.transform.up, axis_origin);

    // The ray starts at the bottom of the knee sphere, one radius below its centre, and points
    // along the skirt's up axis.
    Ray ray = new Ray(knee_position + ((-this.transform.up) * m_KneeRadius), this.transform.up);
    float enter = 1.0f;
    if (plane.Raycast(ray, out enter))
    {
      // convert to local space
      Vector3 local_position = this.transform.InverseTransformPoint(ray.origin);
      local_position *= 0.01f;

      // calculate by 2D
      Vector3 point2D = new Vector3(local_position.x, local_position.y, 0);
      Vector3 forward2D = new Vector3(0, local_position.y, local_position.z);

      // adjust correction
      Vector3 down2D = Vector3.Cross(point2D, Vector3.forward).normalized;
      point2D -= down2D * m_OffsetY;

      if (point2D.y > 0)
      {
        // back to old
        this.transform.localRotation = old_rot;
        return false;
      }

      // position 0.0 -> 1.0 : 0 = inside, 1= outside
      float edge_position = Mathf.Clamp01(Mathf.Abs(Vector3.Dot(Vector3.right, point2D)) / m_Length);
      float z = Mathf.Abs(Vector3.Dot(Vector3.forward, forward2D));

      float rate = 1.0f;

      float width = Mathf.Lerp(m_Inside.m_Width * 0.5f, m_Outside.m_Width * 0.5f, edge_position);
      float widthCorrect = Mathf.Lerp(m_Inside.m_WidthCorrect, m_Outside.m_WidthCorrect, edge_position);
      // Past the half width the angle fades out over widthCorrect: width 0.035, correct 0.02 and z
      // 0.045 give rate 0.5. With widthCorrect 0 the quotient is infinite, Clamp01 yields 1 and
      // rate becomes 0.
      if (z > width)
      {
        rate = 1.0f - Mathf.Clamp01((z - width) / widthCorrect);
      }

      // front and back
      float angle = Vector3.Angle(Vector3.left, point2D);
      if (angle > m_MoveAngle)
      {
        this.transform.localRotation = old_rot;
        return false;
      }

      angle *= rate;

      // Only a larger angle is kept, so when both knees touch, the stronger push wins.
      if (angle > m_RotationZ)
      {
        m_RotationZ = angle;
        m_ReturnPower = 0;
        this.transform.localRotation = (m_DefaultLocalRotation * Quaternion.Euler(0, 0, m_RotationZ));
        return true;
      }
    }

    this.transform.localRotation = old_rot;
    return false;
  }

  public void OnDrawGizmos()
  {
    if (!m_DrawGizmos)
      return;

    Vector3 axis_origin = (this.transform.position + (this.transform.up * m_OffsetY));

    // scale adjust
    float world_scale_z = this.transform.localScale.z / this.transform.lossyScale.z;
    float offset_y = m_OffsetY * world_scale_z;
    float inside_width = (m_Inside.m_Width * 0.5f) * world_scale_z;
    float inside_width_correct = m_Inside.m_WidthCorrect * world_scale_z;
    float outside_width = (m_Outside.m_Width * 0.5f) * world_scale_z;
    float outside_width_correct = m_Outside.m_WidthCorrect * world_scale_z;
    float length = m_Length * world_scale_z;


    // base polygon
    Vector3[] vert4 = 
    {
      new Vector3(0, offset_y, -inside_width),
      new Vector3(0, offset_y, inside_width),
      new Vector3(-length, offset_y, outside_width),
      new Vector3(-length, offset_y, -outside_width),
    };
    Vector3[] vert6 = 
    {
      new Vector3(0, offset_y, -(inside_width + inside_width_correct)),
      new Vector3(0, offset_y, (inside_width + inside_width_correct)),
      new Vector3(-length, offset_y, (outside_width + outside_width_correct)),
      new Vector3(-length, offset_y, -(outside_width + outside_width_correct)),
    };

    // line color
    Color col0 = new Color(1.0f, 0.25f, 1.0f, 1.0f);
    Color col1 = new Color(0.25f, 0.5f, 1.0f, 1.0f);

    // convert to world space
    for (int i = 0; i < vert4.Length; i++)
      vert4[i] = this.transform.TransformPoint(vert4[i]);
    for (int i = 0; i < vert6.Length; i++)
      vert6[i] = this.transform.TransformPoint(vert6[i]);
  }

  public void SetLeftKneeObject(Transform iObj)
  {
    m_KneeL = iObj;
  }

  public void SetRightKneeObject(Transform iObj)
  {
    m_KneeR = iObj;
  }
}
