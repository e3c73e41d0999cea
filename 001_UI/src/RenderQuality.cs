/*
 * Offers two presets: high removes the global shader LOD cap and turns on post effects, and low
 * caps the LOD at 1000 and turns them off.
 */
using UnityEngine;

public static class RenderQuality
{
	private static int SHADER_LOD_HIGH = int.MaxValue;
	private static int SHADER_LOD_LOW = 1000;
	public static bool    _enablePostEffect = true;
	
	
	public static void HighQualitySetting()
	{
		Shader.globalMaximumLOD = SHADER_LOD_HIGH;
		_enablePostEffect = true;
	}
	
	public static void LowQualitySetting()
	{
		Shader.globalMaximumLOD = SHADER_LOD_LOW;
		
		_enablePostEffect = false;
	}
}
