/// <summary>
/// A fixed table of random numbers shared with the server: the player's random_idx says where the
/// next draw is taken from, Use takes the value there and moves on, and the index after a live is
/// sent back so that both sides stay on the same position.
/// </summary>
public static class RandomTable
{
	/// <summary>
	/// テーブルの大きさ
	/// </summary>
	private const int TABLE_SIZE = 10000;

	/// <summary>
	/// 乱数テーブル（0～9999）
	/// </summary>
	private static readonly int[] mTable = new int[TABLE_SIZE];

	/// <summary>
	/// 次に使う位置
	/// </summary>
	public static uint Index { get; set; }

	/// <summary>
	/// テーブルを作り、位置を先頭に戻す。同じ種から作るので常に同じ並びになる。
	/// </summary>
	public static void Init()
	{
		uint x = 123456789;
		for (int i = 0; i < TABLE_SIZE; ++i)
		{
			// xorshift32
			x ^= x << 13;
			x ^= x >> 17;
			x ^= x << 5;
			mTable[i] = (int)(x % TABLE_SIZE);
		}
		Index = 0;
	}

	/// <summary>
	/// 今の位置の値を返して次へ進む
	/// </summary>
	public static int Use()
	{
		int value = mTable[Index % TABLE_SIZE];
		Index = (Index + 1) % TABLE_SIZE;
		return value;
	}

	/// <summary>
	/// 確率判定。rand を百分率に直して percent 未満なら当たり。
	/// </summary>
	/// <param name="rand">Use で得た値</param>
	/// <param name="percent">当たる確率（%）</param>
	public static bool GetRandomRate(int rand, int percent)
	{
		return rand % 100 < percent;
	}
}
