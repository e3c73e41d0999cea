/*
 * Declares a setup hook for a shop item info object; Setup currently does nothing.
 */
using UnityEngine;

using LordaNia;
using Common;

	public class ShopItemInfoUISetup
	{
		public static void Setup( GameObject obj )
		{
		}
	}
