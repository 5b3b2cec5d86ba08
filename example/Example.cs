#:project ../src/GGUnityUtilWP.csproj
using GGUnityUtilWP;

GGFileIOWP.Write("save.txt", "level 3");
Console.WriteLine("save: " + GGFileIOWP.ReadText("save.txt") + ", written " + GGFileIOWP.LastWriteTimeUTC("save.txt"));
