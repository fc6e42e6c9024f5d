/*
 * Each test drives a script through SendMessage and checks the text the stubs print, which the
 * constructor captures in a StringWriter; Screen and Application are static, so values set in one
 * test carry over to later ones.
 */
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class Tests
{
	StringWriter output = new();

	public Tests()
	{
		System.Console.SetOut(output);
		Screen.width = 1000;
		Screen.height = 600;
	}

	[Fact]
	public void InstructionsFollowWindowSize()
	{
		Text text = new();
		text.SendMessage("Start");
		text.SendMessage("OnGUI");
		Assert.Contains("TextArea Rect { x = 100, y = 60, width = 800, height = 420 } fontSize 17\nOne player", output.ToString());
		Screen.width = 100;
		text.SendMessage("OnGUI");
		Assert.Contains("{ x = 10, y = 60, width = 80, height = 420 } fontSize 4", output.ToString());
	}

	[Fact]
	public void CursorHiddenOutsideEditorAndCentred()
	{
		CustomCursor cursor = new();
		Application.isEditor = true;
		cursor.SendMessage("Start");
		Assert.True(Screen.showCursor);
		Application.isEditor = false;
		cursor.SendMessage("Start");
		Assert.False(Screen.showCursor);
		Input.mousePosition = new Vector3(400, 100);
		cursor.SendMessage("OnGUI");
		// The 32-pixel texture is centred on the mouse: x is 400 − 16, and y is 600 − 100 − 16
		// because the mouse position counts up from the bottom of the screen.
		Assert.Equal("DrawTexture Rect { x = 384, y = 484, width = 32, height = 32 }", output.ToString().Trim());
	}

	[Fact]
	public void VideoPlaysThenLoadsScene()
	{
		JSplayVideo video = new();
		video.renderer.material.mainTexture = new MovieTexture();
		video.SendMessage("Start");
		Assert.Equal("Play", output.ToString().Trim());
		// Waits out the delayed call that loads the scene.
		Thread.Sleep(6000);
		Assert.Equal("Play\nLoadLevel 1", output.ToString().Trim());
	}
}
