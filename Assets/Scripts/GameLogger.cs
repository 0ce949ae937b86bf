/*
 * Wraps Unity's Debug logging in static methods whose calls the compiler drops unless a listed
 * symbol is defined: DEBUG_LEVEL_ERROR keeps log, warn and error, DEBUG_LEVEL_WARN keeps log and
 * warn, DEBUG_LEVEL_LOG keeps only log. Asserts stay in the editor or under DEBUG_LEVEL_LOG.
 */
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
public class GameLogger : object {
	/// <summary>
	/// Calls compile in only under these symbols.
	/// </summary>
	[Conditional("DEBUG_LEVEL_WARN")]
	[Conditional("DEBUG_LEVEL_ERROR")]
	[Conditional("DEBUG_LEVEL_LOG")]
	public static void log(object format, params object[] paramList) {
		// A string format goes through string.Format with paramList, so literal braces must be
		// doubled; other objects are logged as they are.
		if (format is string) {
			Debug.Log(string.Format(format as string, paramList));
		}
		else {
			Debug.Log(format);
		}
	}
	[Conditional("DEBUG_LEVEL_ERROR")]
	[Conditional("DEBUG_LEVEL_WARN")]
	public static void warn(object format, params object[] paramList) {
		if (format is string) {
			Debug.LogWarning(string.Format(format as string, paramList));
		}
		else {
			Debug.LogWarning(format);
		}
	}
	[Conditional("DEBUG_LEVEL_ERROR")]
	public static void error(object format, params object[] paramList) {
		if (format is string) {
			Debug.LogError(string.Format(format as string, paramList));
		}
		else {
			Debug.LogError(format);
		}
	}
	[Conditional("DEBUG_LEVEL_LOG")]
	[Conditional("UNITY_EDITOR")]
	public static void assert(bool condition) {
		// This bare form pauses the editor on failure; the message form does not.
		GameLogger.assert(condition, string.Empty, true);
	}
	[Conditional("UNITY_EDITOR")]
	[Conditional("DEBUG_LEVEL_LOG")]
	public static void assert(bool condition, string assertString) {
		GameLogger.assert(condition, assertString, false);
	}
	[Conditional("UNITY_EDITOR")]
	[Conditional("DEBUG_LEVEL_LOG")]
	public static void assert(bool condition, string assertString, bool pauseOnFail) {
		if (!condition) {
			Debug.LogError("assert failed! " + assertString);
			if (pauseOnFail) {
				Debug.Break();
			}
		}
	}
}
