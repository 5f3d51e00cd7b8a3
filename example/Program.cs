using UnityEngine;

// A build starts with debugging off, so this shows nothing.
CCLog.Msg("hidden");
CCLog.IsDebugging = true;
CCLog.Msg("a message");
CCLog.WarningMsg("a warning");
CCLog.ErrorMsg("an error");
CCLog.SpecialMsg("a banner");
Application.platform = RuntimePlatform.WindowsEditor;
CCLog.SpecialMsg("an editor banner");
