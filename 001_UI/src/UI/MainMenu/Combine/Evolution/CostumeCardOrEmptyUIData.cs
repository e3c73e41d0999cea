/*
 * Holds a costume unique id and costume id, defaulting to 0 and -1.
 */
namespace UI.MainMenu.Combine.Evolution
{
public sealed class CostumeCardOrEmptyUIData
{
	public readonly uint mCostumeUniqId;
	public readonly int mCostumeId;
	
	public CostumeCardOrEmptyUIData(uint costumeUniqId=0,int costumeId=-1)
	{
		mCostumeUniqId=costumeUniqId;
		mCostumeId=costumeId;
	}
}
}
