// Stands in for the Unity engine, which is not rebuilt; prints what it would show.
using System;
using System.Threading.Tasks;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Font
	{
	}

	public class Texture
	{
	}

	public class Texture2D : Texture
	{
	}

	public class MovieTexture : Texture
	{
		public void Play()
		{
			Console.WriteLine("Play");
		}
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer
	{
		public Material material = new();
	}

	public enum TextAnchor
	{
		MiddleCenter
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public Font font;
	}

	public record struct Vector3(float x, float y);

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen
	{
		public static int width, height;
		public static bool showCursor = true;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Application
	{
		public static bool isEditor;

		public static void LoadLevel(int index)
		{
			Console.WriteLine("LoadLevel " + index);
		}
	}

	public static class GUI
	{
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style)
		{
			text = text[..Math.Min(text.Length, maxLength)];
			Console.WriteLine($"TextArea {position} fontSize {style.fontSize}\n{text}");
			return text;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Console.WriteLine($"DrawTexture {position}");
		}
	}

	public class MonoBehaviour
	{
		public Renderer renderer = new();

		public void Invoke(string methodName, float time)
		{
			// Runs later on a thread-pool thread, unlike Unity, which calls it on the main thread.
			Task.Delay((int)(time * 1000)).ContinueWith(_ => SendMessage(methodName));
		}

		public void SendMessage(string methodName)
		{
			// A missing method is silently skipped here, unlike Unity, which logs an error by
			// default.
			GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			return target.GetType().GetMethod(name).Invoke(target, args);
		}
	}
}
