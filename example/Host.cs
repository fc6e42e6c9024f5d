// Plays the engine's part: starts the three scripts and draws them once.
using System.Threading;
using UnityEngine;

static class Host
{
	static void Main()
	{
		Screen.width = 1000;
		Screen.height = 600;
		Input.mousePosition = new Vector3(400, 100);
		JSplayVideo video = new();
		video.renderer.material.mainTexture = new MovieTexture();
		foreach (MonoBehaviour script in new MonoBehaviour[] { new Text(), new CustomCursor { myCursor = new Texture2D() }, video })
		{
			script.SendMessage("Start");
			script.SendMessage("OnGUI");
		}
		Thread.Sleep(6000);
	}
}
