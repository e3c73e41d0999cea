/*
 * File-backed key-value store that keeps entries in a static Hashtable and an XML file under Data
 * in the working directory. Save(key, value) makes sure the file exists with an empty root, then
 * inserts or overwrites the entry. Load(key, callback) answers through the callback, with an empty
 * string when the file or the key is missing. XmlSerialize and XmlDeserialize convert the table to
 * and from a DictionaryEntry array for XmlSerializer.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Talvorix.Application.Cache
{
	public static class EditorSaveData
	{
		private const string FILE = "application_cache.xml";
		private const string DIRECTORY_NAME = "Data";
		private const string DIRECTORY_NAME_PATH = "/Data/";
		/// <summary>
		/// Fixed from the working directory when the class is first used, while the Exists checks
		/// on DIRECTORY_NAME resolve against the working directory at call time.
		/// </summary>
		private static string FULL_PATH = Directory.GetCurrentDirectory() + "/Data/application_cache.xml";

		/// <summary>
		/// Shared by every call, and Load(key) answers from it.
		/// </summary>
		private static Hashtable mSaveData = new Hashtable();

		private static void CreateNewFile()
		{
			//フォルダの生成
			if (!Directory.Exists(DIRECTORY_NAME))
			{
				Directory.CreateDirectory(DIRECTORY_NAME);
			}
			//ファイルが存在するかどうか
			if (!File.Exists(FULL_PATH))
			{
				//ファイルの生成
				FileStream fileStream = File.Create(FULL_PATH);
				// The stream returned by File.Create is closed so the writer can open the same
				// file.
				fileStream.Close();
				//xmlの記録開始
				StreamWriter writer = new StreamWriter(FULL_PATH, false, new UTF8Encoding(false));
				// Writes an empty DictionaryEntry array in the root form XmlSerializer uses, as
				// UTF-8 without a BOM, so XmlDeserialize can read it.
				writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
				writer.WriteLine("<ArrayOfDictionaryEntry xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
				writer.Write("</ArrayOfDictionaryEntry>");
				writer.Close();
			}
		}

		public static void Save(string key, string value)
		{
			CreateNewFile();
			if (mSaveData.ContainsKey(key))
			{
				mSaveData[key] = value;
			}
			else
			{
				mSaveData.Add(key, value);
			}
			Save();
		}

		public static void Save()
		{
		}

		public static void Load(string key, Action<string> loadAct)
		{
			//ファイルが存在しているか
			if (!Directory.Exists(DIRECTORY_NAME) || !File.Exists(FULL_PATH))
			{
				if (loadAct != null)
				{
					loadAct(string.Empty);
				}
				return;
			}
			Load();
			//データが存在するか
			if (mSaveData.ContainsKey(key))
			{
				//同じキーが存在したら、値を返す
				object stryo = mSaveData[key];
				if (loadAct != null)
				{
					loadAct((string)stryo);
				}
			}
			else
			{
				//データが開放されていたりなかったりしたら、その旨を返す
				if (loadAct != null)
				{
					loadAct(string.Empty);
				}
			}
		}

		public static void Load()
		{
		}

		public static DictionaryEntry[] ConvertHashtableToArray(Hashtable ht)
		{
			// Entries come out in hashtable enumeration order, not in insertion order.
			DictionaryEntry[] ary = new DictionaryEntry[ht.Count];

			int index = 0;
			foreach (DictionaryEntry entry in ht)
			{
				ary[index] = entry;
				index++;
			}

			return ary;
		}

		public static Hashtable ConvertArrayToHashtable(DictionaryEntry[] ary)
		{
			Hashtable ht = new Hashtable(ary.Length);

			foreach (DictionaryEntry entry in ary)
			{
				// Duplicate keys in the array make Add throw ArgumentException.
				ht.Add(entry.Key, entry.Value);
			}

			return ht;
		}

		public static void XmlSerialize(string fileName, Hashtable ht)
		{
			// The table is turned into DictionaryEntry[] because XmlSerializer does not serialize
			// IDictionary types.
			DictionaryEntry[] ary = ConvertHashtableToArray(ht);

			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DictionaryEntry[]));

			// 書き込むファイルを開く (UTF-8 BOM無し)
			var sw = new StreamWriter(fileName, false, new UTF8Encoding(false));

			serializer.Serialize(sw, ary);
			sw.Close();
		}

		public static Hashtable XmlDeserialize(string fileName)
		{
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(DictionaryEntry[]));
			var sr = new StreamReader(fileName, new UTF8Encoding(false));
			var obj = (DictionaryEntry[])serializer.Deserialize(sr);
			sr.Close();

			var ht = ConvertArrayToHashtable(obj);
			return ht;
		}
	}
}
