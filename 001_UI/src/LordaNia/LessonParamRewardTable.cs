/*
 * Loads the lesson parameter reward master from a headerless 8-column CSV into one static array
 * and answers linear lookups over it. Every load path ends in LoadFromCsv, which replaces the
 * whole array; the asset bundle path does so asynchronously, only when its callback runs. FindHash
 * selects a row by business id and work result type together, while the single-column Find and
 * FindAll methods return the first match or all matches in file order. Lookups need a loaded or
 * set table, because the array starts as null.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Linq;

namespace LordaNia
{
	public static class LessonParamRewardTable
	{
		/// <summary>
		/// Shared by every caller; each load or SetTable replaces it wholesale, never merging rows.
		/// </summary>
		private static LessonParamRewardMst[] mTable = null;

		public static void SetTable(LessonParamRewardMst[] table){
			mTable = table;
		}
		/// <summary>
		/// Csvから読込む
		/// UnityのTextAssetに限らない
		/// CSVでもResourcesPathでもない場合使用
		/// </summary>
		/// <param name="csv">Csv.</param>
		public static void LoadFromCsv(string csv){
			string[] lines = csv.Split('\n'); // 最終行にEOLが含まれているはず
			// Expects a trailing newline. "1,A,...\n2,B,...\n" splits into three pieces and gives
			// two rows, whereas a file without the trailing newline silently drops its final row.
			int rows = lines.Length - 1;
			mTable = new LessonParamRewardMst[rows];

			// ヘッダが無い前提でのCsv内容解析処理
			for( int i=0; i<rows; ++i ){
				// A row with fewer than eight fields throws IndexOutOfRangeException, leaving the
				// newly allocated array with null entries from that row on.
				string[] tokens = lines[i].Split(',');

 				int business_id = tokens[0].ToInt ();
 				WORK_RESULT_TYPE work_result_type = tokens[1].Parse<WORK_RESULT_TYPE> ();
 				int down_param = tokens[2].ToInt ();
 				int base_param = tokens[3].ToInt ();
 				float expressive = tokens[4].ToFloat ();
 				float cohesion = tokens[5].ToFloat ();
 				int add_param_max = tokens[6].ToInt ();
 				int add_param_min = tokens[7].ToInt ();

				mTable[i] = new LessonParamRewardMst(business_id, work_result_type, down_param, base_param, expressive, cohesion, add_param_max, add_param_min);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset){
			LoadFromCsv (textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null){
			Loader.LoadAsyncTextAsset ("Master/lesson_param_reward", (textAsset) =>{
				LoadFromTextAsset (textAsset);
				onCompleted.Call();
			});
		}

		public static void Load(){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("Master/lesson_param_reward").text);
		}

		public static void LoadFromLocalData(Action onCompleted = null){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("LocalData/Master/lesson_param_reward").text);
			onCompleted.Call ();
		}

		public static LessonParamRewardMst[] Items{
			get{
				return mTable;
			}
		}

		public static LessonParamRewardMst FindAtBusinessId( int business_id ) {
			return Array.Find( mTable, (c)=> c.BusinessId == business_id );
		}
		public static LessonParamRewardMst FindAtWorkResultType( WORK_RESULT_TYPE work_result_type ) {
			return Array.Find( mTable, (c)=> c.WorkResultType == work_result_type );
		}
		public static LessonParamRewardMst FindAtDownParam( int down_param ) {
			return Array.Find( mTable, (c)=> c.DownParam == down_param );
		}
		public static LessonParamRewardMst FindAtBaseParam( int base_param ) {
			return Array.Find( mTable, (c)=> c.BaseParam == base_param );
		}
		/// <summary>
		/// Uses exact float equality, so the argument must match the parsed float bit for bit; a
		/// value derived by arithmetic may miss a row that prints the same.
		/// </summary>
		public static LessonParamRewardMst FindAtExpressive( float expressive ) {
			return Array.Find( mTable, (c)=> c.Expressive == expressive );
		}
		public static LessonParamRewardMst FindAtCohesion( float cohesion ) {
			return Array.Find( mTable, (c)=> c.Cohesion == cohesion );
		}
		public static LessonParamRewardMst FindAtAddParamMax( int add_param_max ) {
			return Array.Find( mTable, (c)=> c.AddParamMax == add_param_max );
		}
		public static LessonParamRewardMst FindAtAddParamMin( int add_param_min ) {
			return Array.Find( mTable, (c)=> c.AddParamMin == add_param_min );
		}

		public static LessonParamRewardMst[] FindAllAtBusinessId( int business_id ) {
			return Array.FindAll( mTable, (c)=> c.BusinessId == business_id );
		}
		public static LessonParamRewardMst[] FindAllAtWorkResultType( WORK_RESULT_TYPE work_result_type ) {
			return Array.FindAll( mTable, (c)=> c.WorkResultType == work_result_type );
		}
		public static LessonParamRewardMst[] FindAllAtDownParam( int down_param ) {
			return Array.FindAll( mTable, (c)=> c.DownParam == down_param );
		}
		public static LessonParamRewardMst[] FindAllAtBaseParam( int base_param ) {
			return Array.FindAll( mTable, (c)=> c.BaseParam == base_param );
		}
		public static LessonParamRewardMst[] FindAllAtExpressive( float expressive ) {
			return Array.FindAll( mTable, (c)=> c.Expressive == expressive );
		}
		public static LessonParamRewardMst[] FindAllAtCohesion( float cohesion ) {
			return Array.FindAll( mTable, (c)=> c.Cohesion == cohesion );
		}
		public static LessonParamRewardMst[] FindAllAtAddParamMax( int add_param_max ) {
			return Array.FindAll( mTable, (c)=> c.AddParamMax == add_param_max );
		}
		public static LessonParamRewardMst[] FindAllAtAddParamMin( int add_param_min ) {
			return Array.FindAll( mTable, (c)=> c.AddParamMin == add_param_min );
		}

		/// <summary>
		/// Despite its name, this method scans linearly. It returns the first row that matches both
		/// business id and work result type, or null when none does. If the CSV holds duplicate
		/// pairs, the later rows are never reached.
		/// </summary>
		public static LessonParamRewardMst FindHash(int business_id, WORK_RESULT_TYPE work_result_type){
			return Array.Find(mTable, (c) => c.BusinessId == business_id && c.WorkResultType == work_result_type);
		}

		/// <summary>
		/// Returns an empty string before any load instead of throwing, unlike the lookups.
		/// </summary>
		public static string ToString(){
			if (mTable == null) return string.Empty;
			return mTable.Select (c => c.ToString()).ConcatWith ("\n");
		}

		/// <summary>
		/// Returns a fresh empty array when unloaded, so callers can loop over it without a null
		/// check.
		/// </summary>
		public static string[] ToStrings(){
			if (mTable == null) return new string[]{};
			return mTable.Select (c => c.ToString ()).ToArray ();
		}
	}
}
