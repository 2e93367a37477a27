// Stands in for the Unity engine's API: the enumerations that the game's files name.
namespace UnityEngine
{
	public enum LogType { Error, Assert, Warning, Log, Exception }

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer, WebGLPlayer }

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish,
		French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian,
		Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian,
		Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
	}

	public enum KeyCode { None = 0, Escape = 27, Space = 32, A = 97, RightArrow = 275, LeftArrow = 276 }

	public enum TouchPhase { Began, Moved, Ended, Canceled }

	public enum ScreenOrientation { Unknown, LandscapeLeft }

	public enum CameraClearFlags { Skybox, SolidColor, Nothing }

	public enum PrimitiveType { Quad }

	public enum RenderTextureFormat { ARGB32 }

	[System.Flags]
	public enum HideFlags { None = 0, DontSave = 52 }

	public sealed class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
