using System;
using Avatar;
using LordaNia;
using SydeRel;
using UnityEngine;

/// <summary>
/// Builds a character avatar from its parameters: one GameObject with a CharaAvatar, and under it
/// each worn part's model, named by the part ("top", "shoes" ...) as CharaAvatar looks them up.
/// Models are "3D/Models/Charas/{part}/{part}_{key}_{id:00000000}", where the key is the clothes
/// size (s01/m01/l01) for clothes and shoes and the character's folder name for the rest.
/// </summary>
public static class AvatarUtility
{
	private const string MODEL_ROOT_DIR = "3D/Models/Charas/";

	/// <summary>
	/// パーツのフォルダ名（PARTS_TYPE の並び）
	/// </summary>
	private static readonly string[] mPartsDirNames = new string[]
	{
		"top",
		"bottom",
		"face",
		"hair",
		"shoes",
		"faceacc",
		"headacc",
		"backacc",
	};

	/// <summary>
	/// アバターを生成する。全パーツの読み込みが終わったら onCompleted を呼ぶ。
	/// </summary>
	/// <param name="param">アバターのパラメータ</param>
	/// <param name="name">GameObject の名前（空なら "CharaAvatar"）</param>
	/// <param name="onCompleted">生成したアバターを受け取る</param>
	public static void CreateAvatar(CharaAvatarParam param, string name, Action<CharaAvatar> onCompleted)
	{
		var gameObject = new GameObject(string.IsNullOrEmpty(name) ? "CharaAvatar" : name);
		var avatar = gameObject.AddComponent<CharaAvatar>();
		avatar.AvatarParam = param;

		var charMst = CharTable.Find(param.CharaID);
		var taskList = new AsyncTaskList(() => onCompleted.Call(avatar));

		for (int i = 0; i < mPartsDirNames.Length; ++i)
		{
			var type = (PARTS_TYPE)i;
			var partsData = param.GetPartsID(type);
			// A part with no model (id 0) is left empty.
			if (partsData == null || partsData.ModelID <= 0)
			{
				continue;
			}

			string path = GetModelPath(type, partsData, charMst);
			taskList.AddTask(next =>
			{
				Loader.LoadAsyncModel(path, model =>
				{
					if (model != null)
					{
						var parts = model.Instantiate();
						parts.name = type.ToString().ToLower();
						parts.transform.parent = gameObject.transform;
						avatar.Parts[(int)type] = parts;
					}
					next();
				});
			});
		}

		taskList.Start();
	}

	private static string GetModelPath(PARTS_TYPE type, PartsData partsData, CharMst charMst)
	{
		string dir = mPartsDirNames[(int)type];
		string key;
		switch (type)
		{
		case PARTS_TYPE.TOP:
		case PARTS_TYPE.BOTTOM:
		case PARTS_TYPE.SHOES:
			key = (charMst != null ? charMst.BodySize : BODY_SIZE_TYPE.M01).ToString().ToLower();
			break;
		default:
			key = charMst != null ? charMst.FolderName : string.Empty;
			break;
		}
		return string.Format("{0}{1}/{1}_{2}_{3:00000000}", MODEL_ROOT_DIR, dir, key, partsData.ModelID);
	}
}
