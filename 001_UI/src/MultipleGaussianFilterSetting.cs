/// <summary>
/// One stage of the bloom's multiple gaussian blur: how wide it blurs and how strongly it adds.
/// PostEffectRenderer multiplies each stage's values by those of its control setting.
/// </summary>
[System.Serializable]
public class MultipleGaussianFilterSetting
{
	/// <summary>
	/// ぼかしの幅（テクセル数の倍率）
	/// </summary>
	public float gaussSize = 1.0f;

	/// <summary>
	/// ブルームの強さ
	/// </summary>
	public float bloomPower = 1.0f;
}
