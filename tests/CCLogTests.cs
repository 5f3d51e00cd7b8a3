/*
 * Checks CCLog by redirecting the console into string writers and comparing the captured text
 * against the expected output. The constructor resets the static platform and debug flag, because
 * xUnit builds a new instance for each test and those statics would otherwise carry over between
 * tests.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class CCLogTests
{
	StringWriter output = new StringWriter();
	StringWriter error = new StringWriter();

	public CCLogTests()
	{
		System.Console.SetOut(output);
		System.Console.SetError(error);
		// A build platform, so IsDebugging follows its setter.
		Application.platform = RuntimePlatform.LinuxPlayer;
		CCLog.IsDebugging = false;
	}

	[Fact]
	public void LogsAtEachLevelOnlyWhileDebugging()
	{
		CCLog.IsDebugging = true;
		CCLog.Msg("a");
		CCLog.WarningMsg("b", new Object());
		CCLog.ErrorMsg("c");
		Assert.Equal("CCLog :  a\nWarning: CCLog :  b\n", output.ToString());
		Assert.Equal("Error: CCLog :  c\n", error.ToString());

		CCLog.IsDebugging = false;
		// With debugging off, all four calls leave both buffers exactly as before.
		CCLog.Msg("a");
		CCLog.WarningMsg("b");
		CCLog.ErrorMsg("c");
		CCLog.SpecialMsg("d");
		Assert.Equal("CCLog :  a\nWarning: CCLog :  b\n", output.ToString());
		Assert.Equal("Error: CCLog :  c\n", error.ToString());
	}

	[Fact]
	public void EditorAlwaysDebugsAndBuildFollowsSetter()
	{
		Assert.False(CCLog.IsDebugging);
		CCLog.IsDebugging = true;
		Assert.True(CCLog.IsDebugging);

		Application.platform = RuntimePlatform.OSXEditor;
		// On an editor platform the getter reads true even after setting false.
		CCLog.IsDebugging = false;
		Assert.True(CCLog.IsDebugging);
	}

	[Fact]
	public void SpecialMsgShowsPlainBannerInBuildAndRichTextInEditor()
	{
		CCLog.SpecialMsg("m", null, true);
		Assert.Equal("***** CCLog *****\nm\n\n", output.ToString());

		// The editor output is appended after the earlier plain banner, as rich text with each
		// letter coloured.
		Application.platform = RuntimePlatform.WindowsEditor;
		CCLog.SpecialMsg("e");
		Assert.Equal("***** CCLog *****\nm\n\n<size=25><color=red>C</color><color=orange>C</color>"
			+ "<color=yellow>L</color><color=lime>o</color><color=cyan>g</color> "
			+ "<color=magenta><b>:</b></color>  <color=white>e</color></size>\n", output.ToString());
	}
}
