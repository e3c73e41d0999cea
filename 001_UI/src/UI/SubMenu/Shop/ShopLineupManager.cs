using System;
using System.Collections.Generic;
using System.Linq;

using LordaNia;
using SydeRel;

namespace UI.SubMenu.Shop
{
	public sealed class ShopLineupManager
	{
		private bool mIsEnable;
		private Action mOnComplete;
		private Dictionary< ITEM_TYPE, List< ShopLineupMst > > mMasterList = new Dictionary<ITEM_TYPE, List<ShopLineupMst>>();

		public ShopLineupManager( Action loadComplete = null )
		{
			mIsEnable = false;

			var tasks = new AsyncTaskList( () => { Init( loadComplete ); } );
			tasks.AddTask( ( Action end ) =>
			{
				ShopLineupTable.LoadFromAssetBundle( end );
			} );
			tasks.AddTask( ( Action end ) =>
			{
				ShopLineupBillingTable.LoadFromAssetBundle( end );
			} );
			tasks.Start();
		}

		public List< ShopLineupMst > ConsumableAll { get { return mMasterList[ ITEM_TYPE.CONSUMABLE ]; } }
		public List< ShopLineupMst > PackList { get { return GetValideShopLineup( ITEM_TYPE.CONSUMABLE, ITEM_EFFECT_TYPE.PACK ); } }
		public List< ShopLineupMst > TicketList { get { return GetValideShopLineup( ITEM_TYPE.CONSUMABLE, ITEM_EFFECT_TYPE.GACHA ); } }
		public List< ShopLineupMst > EvolutionList { get { return GetValideShopLineup( ITEM_TYPE.CONSUMABLE, ITEM_EFFECT_TYPE.EVOLUTION ); } }
		public List< ShopLineupMst > LiveList { get { return GetValideShopLineup( ITEM_TYPE.CONSUMABLE, ITEM_EFFECT_TYPE.LIVE ); } }
		public List< ShopLineupBillingMst > PayMonelyList { get { return GetPayMonelyList(); } }

		public static bool IsInTimeLimit( ShopLineupMst mst )
		{
			return IdolUtils.IsInTimeLimit( UnixTime.NowDateTime, mst.StDate, mst.EdDate );
		}

		public bool CheckLoad( Action onComplete = null )
		{
			if( mIsEnable ) {
				onComplete.Call();
				return true;
			}

			mOnComplete += onComplete;
			return false;
		}

		private void Init( Action loadComplete )
		{
			foreach( ITEM_TYPE type in ItemTypeUtils.List ) {
				mMasterList[ type ] = new List< ShopLineupMst >();
			}

			ShopLineupMst[] list = ShopLineupTable.Items;
			foreach( ShopLineupMst mst in list ) {
				mMasterList[ mst.ItemType ].Add( mst );;
			}

			// SortNum降順でソートする。
			foreach( ITEM_TYPE type in ItemTypeUtils.List ) {
				mMasterList[ type ].Sort( ( ShopLineupMst lhs, ShopLineupMst rhs ) => { return rhs.SortNum - lhs.SortNum; } );
			}

			loadComplete.Call();
			mOnComplete.Call();

			mIsEnable = true;
		}

		private List< ShopLineupMst > GetValideShopLineup( ITEM_TYPE type )
		{
			return GetValideShopLineup( type, ITEM_EFFECT_TYPE.NON );
		}

		private List< ShopLineupMst > GetValideShopLineup( ITEM_TYPE type, ITEM_EFFECT_TYPE effect_type )
		{
			Func< ShopLineupMst, bool > checkFunc = ( ShopLineupMst c ) => { return IsInTimeLimit( c ); };
			if( ITEM_TYPE.CONSUMABLE == type ) {
				checkFunc = ( ShopLineupMst c ) =>
				{
					ItemMst itemMst = ItemTable.Find( c.ItemId );
					if( null == itemMst ) {
						return false;
					}

					if( false == itemMst.ItemEffectType.Equals( effect_type ) ) {
						return false;
					}

					if( false == IsInTimeLimit( c ) ) {
						return false;
					}
					return true;
				};
			}

			return ( from ShopLineupMst item in mMasterList[type] where checkFunc( item ) select item ).ToList();
		}

		private List< ShopLineupBillingMst > GetPayMonelyList()
		{
			List< ShopLineupBillingMst > ret = new List<ShopLineupBillingMst>();
			ShopLineupBillingTable.Items.ForEach( ( ShopLineupBillingMst mst ) =>
			{
				DEVICE_TYPE deviceType = DEVICE_TYPE.EDITOR;
#if UNITY_ANDROID && !UNITY_EDITOR
				deviceType = DEVICE_TYPE.ANDROID;
#elif UNITY_IPHONE && !UNITY_EDITOR
				deviceType = DEVICE_TYPE.IPHONE;
#endif
				if( deviceType == mst.DeviceType ) {
					ret.Add( mst );
				}
			});

			return ret;
		}
	}
}
