using System.IO;
using GGUnityUtilWP;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void SaveFiles()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		Assert.False(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("s", "one");
		GGFileIOWP.Write("s", "two");
		Assert.Equal("two", GGFileIOWP.ReadText("s"));
		Assert.True(GGFileIOWP.FileExists("s"));
		GGFileIOWP.Write("b", new byte[] { 1, 2 });
		Assert.Equal(new byte[] { 1, 2 }, GGFileIOWP.Read("b"));
		Assert.Equal(1601, GGFileIOWP.LastWriteTimeUTC("none").Year);
	}
}
