using System.Linq;

namespace LordaNia {
	/// <summary>
	/// Pairs a schedule entry with its work master. Every getter tolerates a null entry or an
	/// unknown work id.
	/// </summary>
	public sealed class ScheduleDataWithMst {
		private readonly ScheduleData mScheduleData;

		public ScheduleDataWithMst(ScheduleData scheduleData) {
			this.mScheduleData = scheduleData;

			// With null data, WorkMst stays null and every getter returns its default value.
			if( this.mScheduleData == null ) {
				return;
			}

			var nParam = (int)this.mScheduleData.work_id;

			this.SetWorkId( nParam );
		}

		public ScheduleData ScheduleData { get { return this.mScheduleData; } }

		public WorkMst WorkMst { get; private set; }

		/// <summary>
		/// Writes the id into the schedule data first. WorkMst is looked up from the table, and an
		/// unknown id clears WorkMst so every getter returns its default value.
		/// </summary>
		public void SetWorkId( int workId ) {
			this.mScheduleData.WorkId = workId;

			if( !WorkTable.Any( workId ) ) {
				this.WorkMst = null;
				return;
			}

			this.WorkMst = WorkTable.Find( workId );
		}

		/// <summary>
		/// クリアしているかどうか
		/// </summary>
		public bool IsClear {
			get {
				if( this.mScheduleData == null || this.WorkMst == null ) {
					return false;
				}

				var scheduleData = this.mScheduleData;
				var workMst = this.WorkMst;

				// データリストから該当する仕事の情報を取りだしてくる
				var workList = ScheduleListManager.WorkList;
				var workData = workList.FindAtWorkId( workMst.WorkId );
				var workDataWithMst = new WorkDataWithMst( workData );
				var liveMst = workDataWithMst.LiveMst;

				// 「イベントに予定入れした直後かつ未クリア」と
				// 「ライブクリア後かつ未ランク確定演出」を除外したいのでランク依存
				if( liveMst != null ) {
					// The clear threshold comes from the live's own clear rank.
					var rank = liveMst.LiveClearRank;
					var workResultType = rank.ToWorkResultType();
					return (int)workResultType <= (int)scheduleData.WorkResultType;
				}
				// Work without a live counts as cleared from result type 3 upward.
				return ( 3 <= (int)scheduleData.WorkResultType );
			}
		}

		/// <summary>
		/// ハイスコア
		/// </summary>
		public int HighScore {
			get {
				if( this.mScheduleData == null || this.WorkMst == null ) {
					return 0;
				}

				// データリストから該当する仕事の情報を取りだしてくる
				var workList = ScheduleListManager.WorkList;
				// Assumes the work list holds an entry for this work id.
				var workData = workList.FindAtWorkId( this.WorkMst.WorkId );
				return workData.HighScore;
			}
		}

		/// <summary>
		/// 属性
		/// </summary>
		public ATTRIBUTE_TYPE AttribtueType {
			get {
				if( this.mScheduleData == null || this.WorkMst == null ) {
					return ATTRIBUTE_TYPE.NON;
				}
				return this.WorkMst.GetAttributeType();
			}
		}
	}
}
