using UnityEngine;

public class Text : MonoBehaviour
{

	string text;
	public Font font;

	// Use this for initialization
	void Start()
	{
		//specify the text here
		text = "One player is the SNIPER. They use the mouse and control a crosshair.\n"+
		"The other is the SPY. They use WASD to walk around the room.\n\n"+
		"When the game starts the SNIPER must LOOK AWAY while the SPY is given his avatar!\n\n"+
		"A group of characters will start on the left side of a room.\n"+
		"The SPY is amongst them. He needs to get to the EXIT on the right side.\n"+
		"The SNIPER must watch them, determine who is the SPY and shoot him!";
	}

	void OnGUI()
	{
		// Rebuilt on every OnGUI call so size and layout follow window resizing.
		GUIStyle style = new GUIStyle();
		style.alignment = TextAnchor.MiddleCenter;
		// Size grows with window width, e.g. 1000 px wide gives 3 + 14 = 17.
		style.fontSize = 3 + (int)(Screen.width * .014f);
		style.font = font;
		// TextArea returns the possibly edited text, so assigning it back keeps typed changes.
		text = GUI.TextArea(new Rect(Screen.width * .1f, Screen.height * .1f, Screen.width * .8f, Screen.height * .7f), text, int.MaxValue, style);
	}
}
