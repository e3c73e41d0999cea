/// <summary>
/// LAUNCH is 0; NON, no emission, comes last at 5.
/// </summary>
public enum EFFECT_EMIT_TYPE
{
	LAUNCH,
	JET,
	FALL,
	SMOKE,
	BUBBLE,
	NON,
}
