namespace SydeRel
{
	/// <summary>Something that can be shown and hidden.</summary>
	public interface IActivable
	{
		void SetActive(bool isActive);
	}
}
