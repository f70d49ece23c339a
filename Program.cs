// The engine's part, as no engine runs here: starts Ads_videos and presses the buttons named on the command line.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] buttons)
	{
		var ads = new Ads_videos();
		Send(ads, "Start");
		foreach (string button in buttons) {
			Send(ads, button);
			Console.WriteLine(button + ": TotalCoins " + PlayerPrefs.GetInt("TotalCoins") + ", continue_checkpoint " + GUIManager.continue_checkpoint);
		}
	}

	public static void Send(MonoBehaviour target, string method)
	{
		target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, null);
	}
}
