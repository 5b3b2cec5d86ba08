/*
 * Static helpers read and write text or bytes in files under the app's persistent data folder.
 * Each public method first passes its path through FullPath, so callers give paths relative to
 * that folder and never build absolute ones.
 */
using UnityEngine;
using System.IO;

namespace GGUnityUtilWP
{
	public class GGFileIOWP
	{
		protected static string FullPath( string filename )
		{
			// Joins with a forward slash, so "saves/a.txt" maps to a file inside a saves
			// subfolder, which must already exist before Write is called.
			return Application.persistentDataPath + "/" + filename;
		}
		
		public static void Write( string path, string text )
		{
			System.IO.File.WriteAllText(FullPath(path), text);
		}

		public static void Write( string path, byte[] bytes )
		{
			System.IO.File.WriteAllBytes(FullPath(path), bytes);
		}

		public static string ReadText( string path )
		{
			return System.IO.File.ReadAllText(FullPath(path));
		}
		
		public static byte[] Read( string path )
		{
			return System.IO.File.ReadAllBytes(FullPath(path));
		}

		public static bool FileExists( string path )
		{
			FileInfo file = new FileInfo(FullPath(path));
			return file != null && file.Exists;
		}

		public static System.DateTime LastWriteTimeUTC(string path)
		{
			FileInfo file = new FileInfo(FullPath(path));
			return (file != null) ? file.LastWriteTimeUtc : System.DateTime.UtcNow;
		}
	}
}
