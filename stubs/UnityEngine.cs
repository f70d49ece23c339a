// Stand-in for Unity's engine: only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only; Unity's PlayerPrefs persist across runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Debug
	{
		public static void Log(string message) => Console.WriteLine(message);

		public static void LogError(string message) => Console.Error.WriteLine(message);
	}
}
