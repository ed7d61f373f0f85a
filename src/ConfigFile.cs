/*
 * Reads and writes string settings in an INI file through the Windows profile-string API, with one
 * shared instance created on first access. Every read or write goes straight to the file currently
 * named in fileName, which starts as setup.ini beside the executable and can be repointed at any
 * time.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace TalviLia
{
	public class ConfigFile 
	{
		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section,string key,string defaultValue,StringBuilder returnValue,
			int size,string filePath);

		[DllImport ("kernel32")]
		private static extern int WritePrivateProfileString(string section,string key,string value,string filePath);

		private static ConfigFile _instance;
		public static ConfigFile Instance
		{
			get
			{
				if(_instance == null)
				{
					_instance = new ConfigFile();
				}

				return _instance;
			}
		}
		string _fileName = AppDomain.CurrentDomain.BaseDirectory + "\\setup.ini";
		public string fileName
		{ 
			get
			{
				return this._fileName;
			}
			set
			{
				this._fileName = value;
			}
		}
		public ConfigFile()
		{
		}
		/// <summary>
		/// Creates an empty file when the path does not exist yet.
		/// </summary>
		public ConfigFile(string pFileName)
		{
			fileName = pFileName;
			if (!File.Exists(fileName))
			{
				FileStream file = File.Create(fileName);
				file.Close();
				file.Dispose();
			}
		}
		/// <summary>
		/// Always uses the "Config" section, and a missing key reads as an empty string.
		/// </summary>
		public string this[string key]
		{
			get
			{
				//注意：没有找到相应的key，将返回空字符串
				return GetString("Config", key, "");
			}
			set
			{
				SetValue("Config", key, value);
			}
		}

		/// <summary>
		/// 写Ini文件
		/// </summary>
		public void SetValue(string section,string key,string value)
		{
			WritePrivateProfileString(section,key,value,fileName);
		}
		/// <summary>
		/// 读Ini文件
		/// </summary>
		public string GetString(string section,string key,string defaultValue)
		{ 
			// Values longer than the 1024-character buffer come back cut short.
			StringBuilder temp = new StringBuilder(1024);
			GetPrivateProfileString(section,key,defaultValue,temp,1024,fileName);

			return temp.ToString();
		}
    }
}
