// Stand-in for Unity's UnityEngine.Application: Unity is an engine that can't run here.
namespace UnityEngine
{
	public static class Application
	{
		public static string persistentDataPath = System.IO.Path.GetTempPath();

		public static void OpenURL( string url )
		{
			System.Console.WriteLine("OpenURL " + url);
		}
	}
}
