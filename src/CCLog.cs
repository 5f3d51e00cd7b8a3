/*
 * Wraps Unity's Debug logging behind a switch that is always on in the Windows or OSX editor and
 * otherwise follows a settable flag, adding a "CCLog" prefix. SpecialMsg instead decorates the
 * text and can bypass the switch.
 */
using UnityEngine;


public class CCLog
{
	/// <summary>
	/// Read only outside the editor, and false by default, so player builds log nothing until
	/// IsDebugging is set.
	/// </summary>
	static bool _debugging;
	public static bool isEditor
	{
		get
		{
			return Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor;
		}
	}
	public static bool IsDebugging
	{
		get
		{
			if (isEditor)
			{
				return true;
			}

			return _debugging;
		}
		set
		{
			// In the editor this has no visible effect, because the getter returns true first.
			_debugging = value;
		}

	}

	public static string InstallMob2String(string income_msg)
	{
			// Editor output is wrapped in size and colour rich-text tags; elsewhere it becomes
			// "***** CCLog *****\n" + message + "\n".
			return (isEditor ? "<size=25>" +
			"<color=red>C</color>" +
			"<color=orange>C</color>" +
			"<color=yellow>L</color>" +
			"<color=lime>o</color>" +
			"<color=cyan>g</color> " +
			"<color=magenta><b>:</b></color> " +
			" <color=white>" : "***** CCLog *****\n")
			+ income_msg +
			(isEditor ? "</color></size>" : "\n");
	}

	public static void Msg(object message)
	{
		Msg(message, null);
	}

	public static void Msg(object message, Object context)
	{
		if (IsDebugging)
		{
			Debug.Log("CCLog :  " + message, context);
		}
	}

	public static void ErrorMsg(object message)
	{
		ErrorMsg(message, null);
	}

	public static void ErrorMsg(object message, Object context)
	{
		if (IsDebugging)
		{
			Debug.LogError("CCLog :  " + message, context);
		}
	}

	public static void WarningMsg(object message)
	{
		WarningMsg(message, null);
	}

	public static void WarningMsg(object message, Object context)
	{
		if (IsDebugging)
		{
			Debug.LogWarning("CCLog :  " + message, context);
		}
	}

	//special mark for large log
	public static void SpecialMsg(object message)
	{
		SpecialMsg(message, null);
	}
	public static void SpecialMsg(object message, Object context)
	{
		SpecialMsg(message, context, IsDebugging);
	}

	/// <summary>
	/// forceShow skips the IsDebugging check; message must not be null, since ToString is called on
	/// it.
	/// </summary>
	public static void SpecialMsg(object message, Object context, bool forceShow)
	{
		if (forceShow)
		{

			Debug.Log(InstallMob2String(message.ToString()), context);

		}

	}

}
