/*
 * Native bridge that feeds CRI audio into LobiRec recording. Awake installs
 * CriAtomLobiRecDelegates on LobiRecBridge and hands the CRI output sampling rate to the plugin.
 * StartRecording and StopRecording call the plugin entry points that those delegates use.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using Kayac.Lobi.SDK;

/// <summary>
/// Criのフレームバッファを subjectobserver として、録音機能を実装するクラスです。
/// </summary>
public class CriAtomBridgeLobiRec : MonoBehaviour
{
	public const string pluginName = "cri_atom_bridge_lobirec";
	#region SetUp
	/// <summary>
	/// Called once from Awake, before any recording starts, with the CRI output sampling rate.
	/// </summary>
	[DllImport(pluginName, EntryPoint = "criAtomBridge_Setup_LOBIREC")]
	public static extern void criAtomBridge_Setup_LOBIREC(int output_sampling_rate);
	#endregion

	#region CriOnoff
	[DllImport(pluginName, EntryPoint = "criAtomBridge_StartRecording_LOBIREC")]
	public static extern void criAtomBridge_StartRecording_LOBIREC();

	[DllImport(pluginName, EntryPoint = "criAtomBridge_StopRecording_LOBIREC")]
	public static extern void criAtomBridge_StopRecording_LOBIREC();
	#endregion
	void Start()
	{
	}

	void OnEnable()
	{
	}

	/// <summary>
	/// A CriWareInitializer must already be in the scene here; if none is found, reading atomConfig
	/// throws NullReferenceException.
	/// </summary>
	void Awake()
	{
		// デリゲート登録
		LobiRecBridge.LobiRecDelegates = new CriAtomLobiRecDelegates();

		// シーンに配置されている CriWareInitializer.cs を取得する。
		CriWareInitializer initializer = FindObjectOfType<CriWareInitializer>();

		// CRIフレームワークの出力サンプリングレート設定。
		criAtomBridge_Setup_LOBIREC(initializer.atomConfig.outputSamplingRate);
	}
	public static void StartRecording()
	{
		criAtomBridge_StartRecording_LOBIREC();
	}
	public static void StopRecording()
	{
		criAtomBridge_StopRecording_LOBIREC();
	}
}
