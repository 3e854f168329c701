/*
 * Stand-in for the game client, which can't run here. At each call it reads the state that the
 * program takes from the game out of client.json beside the program: "containers", the open
 * containers, each a list of slot item ids (0 for an empty slot), and "equipment", the ten
 * equipment slots. Edit stubs/client.json (copied beside the .exe) to change what the game shows.
 */
namespace Neutral
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using Newtonsoft.Json.Linq;

	public static class game_client
	{
		private static JObject read()
		{
			return JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.json")));
		}

		public static List<List<int>> open_containers()
		{
			return read()["containers"].ToObject<List<List<int>>>();
		}

		public static List<int> equipment_slots()
		{
			return read()["equipment"].ToObject<List<int>>();
		}
	}
}
