// Stands in for the Unity engine, which is not run here: only the members Debug2 calls.
// The console is standard output, and the scene view is not drawn but written as text.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return $"({x}, {y}, {z})";
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return $"RGBA({r}, {g}, {b}, {a})";
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}

		public static void Break()
		{
			Console.WriteLine("Break: the game is paused");
		}

		public static void DrawRay(Vector3 start, Vector3 dir)
		{
			DrawRay(start, dir, new Color(1, 1, 1, 1));
		}

		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
			DrawLine(start, new Vector3(start.x + dir.x, start.y + dir.y, start.z + dir.z), color);
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
			Console.WriteLine($"Line from {start} to {end} in {color}");
		}
	}
}
