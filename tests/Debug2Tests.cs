/*
 * Each test swaps standard output for a string writer, runs Debug2 calls and compares the text
 * written there, where the UnityEngine stub prints, with what Debug2's buffer returns. Debug2 is
 * static, so each test sets Autoclear and clears as it needs.
 */
using System;
using System.IO;
using DebugWrapper;
using UnityEngine;
using Xunit;

// Debug2 is static and its buffer stays on once activated: each test sets the state it needs.
public class Debug2Tests
{
	static string Capture(Action job)
	{
		var console = new StringWriter();
		Console.SetOut(console);
		job();
		return console.ToString();
	}

	[Fact]
	public void LogReachesConsoleAndBuffer()
	{
		Debug2.ActivateLog();
		Debug2.Autoclear = false;
		Debug2.Clear();
		string console = Capture(() =>
		{
			Debug2.Log("text");
			Debug2.Log(3);
			Debug2.Log(2f);
			Debug2.Log(true);
			Debug2.Log((object)null);
		});
		// The float 2f prints as "2", and null as "Null".
		Assert.Equal("text\n3\n2\nTrue\nNull\n", console);
		// The buffer puts a newline before each entry, so it starts with one and has none at the
		// end.
		Assert.Equal("\ntext\n3\n2\nTrue\nNull", Debug2.getLog());
	}

	[Fact]
	public void AutoclearKeepsLatestAndClearEmpties()
	{
		Debug2.ActivateLog();
		Debug2.Autoclear = true;
		Capture(() =>
		{
			Debug2.Log("first");
			Debug2.Log("latest");
		});
		Debug2.Autoclear = false;
		// With Autoclear on, each Log replaces the buffer, so only the last entry is left.
		Assert.Equal("latest", Debug2.getLog());
		Debug2.Clear();
		Assert.Equal("", Debug2.getLog());
	}

	[Fact]
	public void OthersReachOnlyConsole()
	{
		Debug2.ActivateLog();
		string buffer = Debug2.getLog();
		var start = new Vector3(1, 1, 1);
		var dir = new Vector3(1, 2, 3);
		var red = new Color(1, 0, 0, 1);
		string console = Capture(() =>
		{
			Debug2.LogWarning("warn");
			Debug2.LogError("fail");
			Debug2.Break();
			Debug2.DrawRay(start, dir);
			Debug2.DrawRay(start, dir, red);
			Debug2.DrawLine(start, dir, red);
		});
		// DrawRay ends at start plus dir, (1,1,1)+(1,2,3)=(2,3,4), and is white without a color;
		// DrawLine takes dir as its end point.
		Assert.Equal("Warning: warn\nError: fail\nBreak: the game is paused\n"
			+ "Line from (1, 1, 1) to (2, 3, 4) in RGBA(1, 1, 1, 1)\n"
			+ "Line from (1, 1, 1) to (2, 3, 4) in RGBA(1, 0, 0, 1)\n"
			+ "Line from (1, 1, 1) to (1, 2, 3) in RGBA(1, 0, 0, 1)\n", console);
		// The buffer is unchanged, so none of these calls write to it.
		Assert.Equal(buffer, Debug2.getLog());
	}
}
