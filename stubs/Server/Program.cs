// Stand-in for the game's server, run alone: `dotnet run --project stubs/Server -- [port]` serves on
// 127.0.0.1 (port 0: any free port) until Enter; `-- --write-model` rewrites the content model file.
using System;
using System.IO;

namespace Server
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "--write-model")
			{
				string root = ModelFile.ProjectRoot();
				ModelFile.Write(Path.Combine(root, "stubs/Server/model.json"), Path.Combine(root, ModelFile.ModelPath));
				return;
			}
			using (var server = new GameServer(args.Length > 0 ? int.Parse(args[0]) : 0))
			{
				Console.WriteLine("Server stand-in on 127.0.0.1:" + server.Port + "; Enter stops it.");
				Console.ReadLine();
			}
		}
	}
}
