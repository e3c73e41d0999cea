/*
 * Drives two thigh helpers and hands the knee bones to child skirt planes. Start calls the virtual
 * _Start, which builds both Thight helpers from the thigh bones, with the left one's X rotation
 * reversed. The first Update passes the knee transforms to every PhysicsObjectPlaneSkirt below
 * this object and clears m_TopsBottom so this happens once. After that, each Update applies both
 * helpers' Euler offsets.
 */
using UnityEngine;


using SydeRel;

public class SkirtControllerBase : MonoBehaviour
{
  /// <summary>
  /// Holds one thigh bone's rest rotation plus an Euler offset, and a closed ring of points sized
  /// from the knee radius.
  /// </summary>
  public class Thight
  {
    private const int c_Div = 16;
    private const int c_DrawNum = 4;

    public Transform m_Transform;

    public Quaternion m_LocalRotation;

    public Vector3 m_Euler;

    public bool m_Reverse;

    public Vector3[] m_Vertex = new Vector3[c_Div + 1];

    /// <summary>
    /// A null object returns false and leaves m_Transform null, so Update and OnDrawGizmos do
    /// nothing. The ring has 16 points spaced 22.5 degrees apart around X at radius knee_radius*100
    /// (9 for 0.09), and a 17th copy of the first point closes it.
    /// </summary>
    public bool Init(GameObject iObj, bool iReverse, float knee_radius)
    {
      if (iObj == null)
        return false;

      m_Transform = iObj.transform;
      m_LocalRotation = m_Transform.localRotation;
      m_Reverse = iReverse;
      for (int i = 0; i < c_Div; i++)
      {
        Quaternion rot = Quaternion.Euler(22.5f * i, 0, 0);
        m_Vertex[i] = rot * new Vector3(0, knee_radius * 100.0f, 0);
      }
      m_Vertex[c_Div] = m_Vertex[0];

      return true;
    }

    public void Update()
    {
      if (m_Transform == null)
        return;

      // Reversal negates only the X angle, and Y and Z are applied unchanged.
      if (m_Reverse)
      {
        m_Transform.localRotation = (m_LocalRotation * Quaternion.Euler(-m_Euler.x, m_Euler.y, m_Euler.z));
      }
      else
      {
        m_Transform.localRotation = (m_LocalRotation * Quaternion.Euler(m_Euler.x, m_Euler.y, m_Euler.z));
      }

    }

    public void OnDrawGizmos()
    {
      if (m_Transform == null)
        return;

      Vector3[] world_vert = new Vector3[c_Div + 1];

      // convert to world
      for (int i = 0; i <= c_Div; i++)
        world_vert[i] = m_Transform.TransformPoint(m_Vertex[i]);

      for (int i = 0; i < c_DrawNum; i++)
      {
        Vector3 length = (m_Transform.GetChild(0).position - m_Transform.position) * (1.0f / 3.0f * i);
        for (int j = 0; j < c_Div; j++)
        {
        }
      }
    }
  }

  public GameObject m_ThighBoneL;
  public GameObject m_ThighBoneR;

  public GameObject m_KneeBoneL;
  public GameObject m_KneeBoneR;

  public bool m_DrawGizmos = false;

  protected Transform _thisTransform;

  // internal
  private Thight[] m_Thigh = new Thight[2];
  private bool m_TopsBottom = true;

  //@Add ネクサスで膝半径を調整出来るように
  public float m_KneeRadius = 0.09f;

  private void Start()
  {
    _Start();
  }
  protected virtual void _Start()
  {
    _thisTransform = this.transform;
    m_Thigh[0] = new Thight();
    m_Thigh[1] = new Thight();
    if (m_TopsBottom)
    {
      m_Thigh[0].Init(m_ThighBoneL, true, m_KneeRadius);
      m_Thigh[1].Init(m_ThighBoneR, false, m_KneeRadius);
    }
  }

  private void Update()
  {
    _Update();
  }

  protected virtual void _Update()
  {
    // TopsBottoms is Deferred
    if (m_TopsBottom)
    {
      // search child PhysicsObjectPlaneSkirt
      PhysicsObjectPlaneSkirt[] skirt_list = this.gameObject.GetComponentsInChildren<PhysicsObjectPlaneSkirt>();
      foreach (PhysicsObjectPlaneSkirt itr in skirt_list)
      {
        if (m_KneeBoneL != null)
          itr.SetLeftKneeObject(m_KneeBoneL.transform);
        if (m_KneeBoneR != null)
          itr.SetRightKneeObject(m_KneeBoneR.transform);
      }
      m_TopsBottom = false;
    }

    if (m_Thigh == null)
      return;
    
    if (m_Thigh.Length < 2)
      return;

    m_Thigh[0].Update();
    m_Thigh[1].Update();
  }

  void OnDrawGizmos()
  {
    if (!m_DrawGizmos)
      return;
    
    if (m_Thigh[0] != null)
      m_Thigh[0].OnDrawGizmos();
    if (m_Thigh[1] != null)
      m_Thigh[1].OnDrawGizmos();
  }
}
