/*
 * Unity component that stores one editable string field, _AudienceName.
 */
using UnityEngine;

public class AudienceSettings : MonoBehaviour {
    public string _AudienceName = "aud_00000001";
}
