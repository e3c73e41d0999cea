/*
 * Holds one read-only row pairing a WORK_CHAR_TYPE and a BUSINESS_TYPE with three integer X and Y
 * pairs named center, left and right.
 */
using System;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class BusinessPositionMst
	{
		[UnityEngine.SerializeField]
		private WORK_CHAR_TYPE _workCharType;

		[UnityEngine.SerializeField]
		private BUSINESS_TYPE _businessType;

		[UnityEngine.SerializeField]
		private int _centerX;

		[UnityEngine.SerializeField]
		private int _centerY;

		[UnityEngine.SerializeField]
		private int _leftX;

		[UnityEngine.SerializeField]
		private int _leftY;

		[UnityEngine.SerializeField]
		private int _rightX;

		[UnityEngine.SerializeField]
		private int _rightY;

		/// <summary>
		/// Leaves both enums at their zero value and every coordinate at zero.
		/// </summary>
		public BusinessPositionMst ()
		{
		}

		/// <summary>
		/// Arguments follow the field order. Nothing in this class changes the values after
		/// construction.
		/// </summary>
		public BusinessPositionMst (
			WORK_CHAR_TYPE work_char_type, 
			BUSINESS_TYPE business_type, 
			int center_x, 
			int center_y, 
			int left_x, 
			int left_y, 
			int right_x, 
			int right_y)
		{
			_workCharType = work_char_type;
			_businessType = business_type;
			_centerX = center_x;
			_centerY = center_y;
			_leftX = left_x;
			_leftY = left_y;
			_rightX = right_x;
			_rightY = right_y;
		}

		public WORK_CHAR_TYPE WorkCharType {
			get { return _workCharType; }
		}

		public BUSINESS_TYPE BusinessType {
			get { return _businessType; }
		}

		public int CenterX {
			get { return _centerX; }
		}

		public int CenterY {
			get { return _centerY; }
		}

		public int LeftX {
			get { return _leftX; }
		}

		public int LeftY {
			get { return _leftY; }
		}

		public int RightX {
			get { return _rightX; }
		}

		public int RightY {
			get { return _rightY; }
		}

		/// <summary>
		/// Serializes the row to JSON through CJSONDataManager, then applies Unescape and
		/// ToShiftJis, the same way the other row classes do.
		/// </summary>
		public override string ToString ()
		{
			return CJSONDataManager.ToJson (this, 4).Unescape ().ToShiftJis ();
		}
	}
}
