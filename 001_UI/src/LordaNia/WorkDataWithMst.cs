/*
 * Pairs a WorkData with its WorkMst from WorkTable. By the master's WorkType, it resolves the
 * BusinessMst or LiveMst that TypeId names; the other stays null.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia {
	public sealed class WorkDataWithMst {
		readonly WorkData mWorkData;
		readonly WorkMst mWorkMst;
		readonly BusinessMst mBusinessMst;
		readonly LiveMst mLiveMst;

		public WorkDataWithMst( WorkData workData ) {
			mWorkData = workData;
			mWorkMst = WorkTable.Find( workData.WorkId );

			var typeId = mWorkMst.TypeId;
			// LESSON and any type not listed load neither table, so both BusinessMst and LiveMst
			// remain null.
			switch( mWorkMst.WorkType ) {
				case WORK_TYPE.BUSINESS:
					mBusinessMst = BusinessTable.Find( typeId );
					break;

				case WORK_TYPE.LESSON:
					break;

				case WORK_TYPE.LIVE:
				case WORK_TYPE.LARGE_LIVE:
					mLiveMst = LiveTable.Items.Find( c => c.LiveId == typeId );
					break;
			}
		}

		public WorkData WorkData { get { return mWorkData; } }
		public WorkMst WorkMst { get { return mWorkMst; } }
		public BusinessMst BusinessMst { get { return mBusinessMst; } }
		public LiveMst LiveMst { get { return mLiveMst; } }
	}
}
