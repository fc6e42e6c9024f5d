/*
 * Draws a texture at the mouse on each GUI pass, and hides the system cursor outside the editor.
 */
using UnityEngine;

[System.Serializable()]
public class CustomCursor : MonoBehaviour
{
	public Texture2D myCursor;
	
	public int cursorSizeX = 32;
	
	public int cursorSizeY = 32;

	public virtual void Start()
	{
		if (!Application.isEditor)
		{
			Screen.showCursor = false;
		}
	}

	public virtual void OnGUI()
	{
		// Input y grows upward and GUI y grows downward, so y is flipped before centering.
		GUI.DrawTexture(new Rect(Input.mousePosition.x - cursorSizeX / 2, Screen.height - Input.mousePosition.y - cursorSizeY / 2, cursorSizeX, cursorSizeY), myCursor);
	}

	public virtual void Main()
	{
	}
}
