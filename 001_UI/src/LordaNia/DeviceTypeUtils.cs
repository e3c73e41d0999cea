/*
 * Exposes DEVICE_TYPE values as two shared arrays that both hold EDITOR, IOS and ANDROID in that
 * order. Element writes affect all callers.
 */
using SydeRel;

namespace LordaNia
{
	public static class DeviceTypeUtils
	{
		private static readonly DEVICE_TYPE[]
			mList = new DEVICE_TYPE[]
			{
				DEVICE_TYPE.EDITOR,
				DEVICE_TYPE.IOS,
				DEVICE_TYPE.ANDROID
			};
		private static readonly DEVICE_TYPE[]
			mListWithoutNon = new DEVICE_TYPE[]
			{
				DEVICE_TYPE.EDITOR,
				DEVICE_TYPE.IOS,
				DEVICE_TYPE.ANDROID
			};
	
		public static DEVICE_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static DEVICE_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'DeviceTypeUtils'.
} // end of namespace 'LordaNia'.
