/*
 * Follows Target on X and Z each LateUpdate while the camera height stays fixed, adding the local
 * position read in Awake as an offset; Offset (0, 5, -10) with the target at (3, 0, 7) gives (3,
 * 5, -3).
 */
using UnityEngine;
using SydeRel;
using Common;

public class LiveScrCamera : CachableMonoBehaviour
{
    public Transform Target;

    public Vector3 Offset;

    private void Awake()
    {
        //ローカル座標でのカメラ座標
        Offset = gameObject.GetLocalPosition(); 
    }

    // Use this for initialization
    void Start ()
    {
	}

    // Update is called once per frame
    void Update ()
    {
	}

    void LateUpdate()
    {
        if (Target == null)
        {
            return;
        }

        var x = Offset.x + Target.position.x;
        var y = Offset.y;
        var z = Offset.z + Target.position.z;

        transform.position = new Vector3(x, y, z);
    }
}
