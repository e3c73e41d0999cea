/// <summary>
/// NON is 0, meaning no condition.
/// </summary>
public enum CONDITION_TYPE
{
	NON,
	EQUAL_TYPE1,
	EQUAL_TYPE2,
	EQUAL_TYPE3,
	EQUAL_ATTRIBUTE,
	MAX_LEVEL,
	UPPER_LEVEL,
	DOWNER_LEVEL,
}
