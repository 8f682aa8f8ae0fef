// Does Unity's part: builds the level and the shop, calls Awake and Start, moves the clock on and passes typed clicks.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	public static void Main(string[] args)
	{
		// The first argument is the mission number and the second is compared with "menu", so
		// fewer than two arguments throws before anything is built.
		PlayerPref.MissionNo = int.Parse(args[0]);
		PlayerPref.IsComeFromMenu = args[1] == "menu";
		var level = new GameObject("Level");
		level.AddComponent<GP_animation>().TargetTaskText = new GameObject("TargetTaskText");
		level.AddComponent<AudioSource>();
		var start = level.AddComponent<StartLevel_info>();
		start.musicplay = level.AddComponent<MM_Setting>();
		start.FlyingCamera = new GameObject("FlyingCamera");
		start.other_level_info = new GameObject("other_level_info");
		start.Level_One_info = new GameObject("Level_One_info");
		start.Level_One_info.AddComponent<Info>();
		start.Level_One_info.AddComponent<AudioSource>();
		start.SendMessage("Start");

		var shop = new GameObject("Shop").AddComponent<BuyProdectIAP>();
		shop.TxtDoller = new GameObject("TxtDoller").AddComponent<Text>();
		shop.TxtMedal = new GameObject("TxtMedal").AddComponent<Text>();
		// Awake goes before Start, as in Unity's order.
		shop.SendMessage("Awake");
		shop.SendMessage("Start");
		// Runs every call queued by Invoke that is due within one second, so delayed level output
		// prints after the shop's startup lines.
		MonoBehaviour.Advance(1);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// "RewardCash=210" stores 210 under RewardCash in PlayerPrefs, "BuyItemCash 450" calls
			// the shop's BuyItemCash with 450, and a bare name calls the method with no argument.
			var part = line.Split('=', ' ');
			if (line.Contains('='))
				PlayerPrefs.SetInt(part[0], int.Parse(part[1]));
			else
				shop.SendMessage(part[0], part.Length > 1 ? int.Parse(part[1]) : null);
		}
	}
}
