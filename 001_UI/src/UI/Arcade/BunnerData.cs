/*
 * Immutable record pairing a stage banner texture with that stage's id, unique id and name, plus a
 * constant folder path string for stage banner textures.
 */
using UI.MainMenu;
using UnityEngine;
using UnityEngine.Diagnostics;
using LordaNia;
using Common;

namespace UI.Arcade
{
	public sealed class BunnerData
	{
		public readonly Texture mTexture;

		public readonly string mStageId;
		public readonly int mStageUniqId;
		public readonly string mStageName;

		public BunnerData(Texture texture, string stageId, int stageUniqId, string stageName)
		{
			mTexture = texture;
			mStageId = stageId;
			mStageUniqId = stageUniqId;
			mStageName = stageName;
		}

		public const string STAGE_TEXTURE_PATH = "2D/Banner/Stage/";
	}
}
