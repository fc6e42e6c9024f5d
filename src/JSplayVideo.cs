/*
 * Plays the renderer's main texture as video, then loads scene 1 after five seconds.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable()]
public class JSplayVideo : MonoBehaviour
{
	public virtual void Start()
	{
		// Play is looked up by name at runtime.
		UnityRuntimeServices.Invoke(this.renderer.material.mainTexture, "Play", new object[] { }, typeof(MonoBehaviour));

		Invoke("NextScene", 5);
	}
	
	public virtual void NextScene()
	{
		Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
