using UnityEngine;

namespace DebugWrapper
{
	/// <summary>
	/// Debug2 wrapper. Forwards all required methods to Unitys Debug.
	/// Supports displaying logs in app through a debug overlay. Limited to Log().
	/// To activate, call Debug2.ActivateLog() as the first statement of the first frame.
	/// In the overlay, read the log text with: string text = Debug2.getLog();
	/// </summary>

	public static class Debug2
	{
		private static bool 	_active = false;
		private static bool 	_autoclear = false;
		private static string 	_log = "";

		public static bool Autoclear
		{
			get { return _autoclear; }
			set { _autoclear = value; }
		}

		public static string getLog(){
			return _log;
		}
		public static void ActivateLog(){
			_active = true;
		}
		
		public static void Clear()
		{
			// Clears only the in-app buffer, not the console.
			_log = "";
		}

		public static void Log(string pValue)
		{
			// Messages logged before ActivateLog() are never buffered; nothing turns buffering off
			// again.
			if (_active)
			{
				// With Autoclear on, each message replaces the buffer, so the overlay shows only
				// the latest one.
				if(_autoclear)
					_log = pValue;
				else
					_log += "\n" + pValue;
			}
			// The console always receives the message, whether or not buffering is active.
			UnityEngine.Debug.Log(pValue);
		}
		public static void Log(int pValue)
		{
			Log(pValue.ToString());
		}
		public static void Log(float pValue)
		{
			Log(pValue.ToString());
		}
		
		public static void Log(object message)
		{
			// A null message is logged as Null, as Unity's console shows it.
			Log(message?.ToString() ?? "Null");
		}
		
		public static void Break()
		{
			UnityEngine.Debug.Break();
		}
		
		/// <summary>
		/// Warnings and errors go only to the console and never reach the overlay buffer.
		/// </summary>
		public static void LogWarning(object message)
		{
			UnityEngine.Debug.LogWarning(message);
		}
		
		public static void LogError(string pValue)
		{
			UnityEngine.Debug.LogError(pValue);
		}
		
		// Draw lines and rays
		public static void DrawRay (Vector3 start, Vector3 dir)
		{
			UnityEngine.Debug.DrawRay(start, dir);
		}
		public static void DrawRay (Vector3 start, Vector3 dir, Color color) 
		{
			UnityEngine.Debug.DrawRay(start, dir, color);
		}
		public static void DrawLine (Vector3 start, Vector3 end, Color color) 
		{
			UnityEngine.Debug.DrawLine(start, end, color);
		}
	}
}
