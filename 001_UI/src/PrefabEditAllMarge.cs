/*
 * Holds a prefab reference field and clears it on Awake.
 */
using UnityEngine;


public class PrefabEditAllMarge : MonoBehaviour 
{
    public Object prefab;
    
    void Awake () 
    {
        prefab = null;
    }
    
    void OnDestroy () 
    {
    }
}
