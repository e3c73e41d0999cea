// Stand-in of CRI's CriWareInitializer: the component that holds the library's settings (initializes nothing).
using UnityEngine;

/// <summary>
/// The settings the CRI prefab carries.
/// </summary>
public class CriWareInitializer : MonoBehaviour
{
	public CriFsConfig fileSystemConfig = new CriFsConfig();
	public CriAtomConfig atomConfig = new CriAtomConfig();
}
