/*
 * Defines one serializable record of picture effect data: an int id and seven strings for a path,
 * a label, a name, a dict, and small, middle and background image file names. Values come either
 * from the eight-argument constructor or from Unity's serializer writing the private
 * SerializeField fields, and are read back through getters only.
 */
using System;
using System.IO;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class PictureEffectMst
	{
		[SerializeField] private int _pictureEffectId;
		[SerializeField] private string _path;
		[SerializeField] private string _labelName;
		[SerializeField] private string _name;
		[SerializeField] private string _dict;
		[SerializeField] private string _imageFilenameSmall;
		[SerializeField] private string _imageFilenameMiddle;
		[SerializeField] private string _imageFilenameBackground;
		
		/// <summary>
		/// Leaves every field at its default so a serializer can fill the fields afterwards.
		/// </summary>
		public PictureEffectMst() {}
		public PictureEffectMst(int picture_effect_id, string path, string label_name, string name, string dict, string image_filename_small, string image_filename_middle, string image_filename_background)
		{
			_pictureEffectId = picture_effect_id;
			_path = path;
			_labelName = label_name;
			_name = name;
			_dict = dict;
			_imageFilenameSmall = image_filename_small;
			_imageFilenameMiddle = image_filename_middle;
			_imageFilenameBackground = image_filename_background;
		}

		public int PictureEffectId { get { return _pictureEffectId; } }

		
		public string Path { get { return _path; } }

		
		public string LabelName { get { return _labelName; } }

		
		public string Name { get { return _name; } }

		
		public string Dict { get { return _dict; } }

		
		public string ImageFilenameSmall { get { return _imageFilenameSmall; } }

		
		public string ImageFilenameMiddle { get { return _imageFilenameMiddle; } }

		
		public string ImageFilenameBackground { get { return _imageFilenameBackground; } }

		public override string ToString()
		{
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	}
}	// namespace
