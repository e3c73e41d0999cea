/*
 * Each LateUpdate moves this object to the mean world position of _objects plus _offset, after
 * their Update has moved them. A null or empty array leaves it where it is.
 */
using UnityEngine;

public class AveragePositionObject : MonoBehaviour {

    public Vector3 _offset;
    public GameObject[] _objects;

    // Use this for initialization
    void Start () {
    }

    // Update is called once per frame
    void LateUpdate () {
        if (_objects == null) { return; }
        if (_objects.Length <= 0) { return; }
        Vector3 pos = new Vector3();
        int len = _objects.Length;
        for (int i = 0; i < len; ++i) {
            pos += _objects[i].transform.position;
        }
        pos /= (float)len;
        transform.position = pos + _offset;
    }
}
