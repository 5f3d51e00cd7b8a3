// A plain stand-in for the Unity engine, with only the members CCLog calls; it is not Unity.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor,
		OSXEditor,
		LinuxPlayer
	}

	public class Object
	{
	}

	public static class Application
	{
		// A program started here is a build; the host sets an editor platform.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
	}

	// The context is taken and not used: there is no editor to show it in.
	public static class Debug
	{
		public static void Log(object message, Object context)
		{
			Console.Out.WriteLine(message);
		}

		public static void LogWarning(object message, Object context)
		{
			Console.Out.WriteLine("Warning: " + message);
		}

		public static void LogError(object message, Object context)
		{
			Console.Error.WriteLine("Error: " + message);
		}
	}
}
