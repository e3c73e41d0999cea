/// <summary>
/// The hundreds digit gives the grade and the ones digit the plus count, for example SRP = 401 is
/// grade 4 with one plus. SIZEOF = 603 is one above the largest value and is not a count.
/// </summary>
public enum RARITY_TYPE
{
	N = 100,
	NP = 101,
	NPP = 102,
	R = 200,
	RP = 201,
	RPP = 202,
	HR = 300,
	HRP = 301,
	HRPP = 302,
	SR = 400,
	SRP = 401,
	SRPP = 402,
	SSR = 500,
	SSRP = 501,
	SSRPP = 502,
	UR = 600,
	URP = 601,
	URPP = 602,
	SIZEOF = 603,
	/// <summary>Grade 7, above the counted range: only compared against (see GachaEffect.PlayVoice).</summary>
	LR = 700,
}
