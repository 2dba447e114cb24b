/*
 * Draws a square pause panel centred on screen with three buttons: resume, restart the loaded
 * scene, or load the "Level" scene. styles[0] skins the panel and styles[1] to styles[3] skin the
 * buttons in that order.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour
{
	private int grupOrtalaW;

	private int grupOrtalaH;

	/// <summary>
	/// Set once when the component is created, so the panel side stays half of that screen width.
	/// With width 800, the side is 400 and each button is 240x80 at x = 80.
	/// </summary>
	private int ekranYarisi = Screen.width / 2;

	public GUIStyle[] styles = new GUIStyle[4];

	private void OnGUI()
	{
		grupOrtalaW = Screen.width / 2 - ekranYarisi / 2;
		grupOrtalaH = Screen.height / 2 - ekranYarisi / 2;
		GUI.BeginGroup(new Rect(grupOrtalaW, grupOrtalaH, ekranYarisi, ekranYarisi), string.Empty);
		GUI.Box(new Rect(0f, 0f, ekranYarisi, ekranYarisi), string.Empty, styles[0]);
		int butonBoyut = ekranYarisi / 5;
		if (GUI.Button(new Rect(ekranYarisi / 2 - butonBoyut * 3 / 2, ekranYarisi / 5, butonBoyut * 3, butonBoyut), string.Empty, styles[1]))
		{
			this.DevamEt();
		}
		if (GUI.Button(new Rect(ekranYarisi / 2 - butonBoyut * 3 / 2, ekranYarisi / 5 + butonBoyut + 15, butonBoyut * 3, butonBoyut), string.Empty, styles[2]))
		{
			this.TekrarOyna();
		}
		if (GUI.Button(new Rect(ekranYarisi / 2 - butonBoyut * 3 / 2, ekranYarisi / 5 + butonBoyut * 2 + 25, butonBoyut * 3, butonBoyut), string.Empty, styles[3]))
		{
			this.AnaMenu();
		}
		GUI.EndGroup();
	}

	private void DevamEt()
	{
		// Disabling the component stops OnGUI, which hides the panel.
		base.enabled = false;
	}

	private void TekrarOyna()
	{
		// Time.timeScale is reset to 1 before loading so the loaded scene does not start paused.
		Time.timeScale = 1f;
		Application.LoadLevel(Application.loadedLevel);
	}

	private void AnaMenu()
	{
		Time.timeScale = 1f;
		Application.LoadLevel("Level");
	}
}
