/// <summary>
/// An item of a scrolled list that knows which slot of the list it shows.
/// </summary>
public interface IIndexable
{
	/// <summary>
	/// 表示している位置
	/// </summary>
	int Index { get; }

	/// <summary>
	/// 表示する位置を設定する
	/// </summary>
	void SetIndex(int index);
}
