/*
 * Draws a level-select screen with immediate-mode GUI: a centred background texture, a logo, a
 * button that loads the "Giris" scene, a forward button and, when geriButonAktif is set, a back
 * button. Forward and back clicks do no navigation here but send "LevelNext" or "LevelBack" to
 * components on the same GameObject. Button sizes are recomputed from Screen.width on every OnGUI
 * call.
 */
using UnityEngine;

public class LevelMenu : MonoBehaviour
{
	public Texture2D arkaPlan;

	public bool geriButonAktif;

	public Texture2D logo;

	private int geriButonBoyut;

	public GUIStyle geriButon;

	private int ileriButonBoyut;

	public Texture2D ileriButonRes;

	public Texture2D geriButonRes;

	private void Awake()
	{
		gameObject.AddComponent<GUITexture>().enabled = true;
		base.guiTexture.texture = this.arkaPlan;
		// GUITexture positions are in viewport space, so 0.5, 0.5 places the background at the
		// screen centre.
		gameObject.transform.position = new Vector3(0.5f, 0.5f, 0f);
	}

	private void OnGUI()
	{
		this.ustLogo();
		this.geributon();
		this.ilerilevel();
		if (geriButonAktif)
		{
			this.geriLevel();
		}
	}

	private void ustLogo()
	{
		GUI.Box(new Rect(Screen.width / 2 - this.logo.width / 5, 25, this.logo.width / 2, this.logo.height / 3), this.logo, GUIStyle.none);
	}

	private void geributon()
	{
		// On a 900-pixel-wide screen the size is 100, giving a 200x100 button at x = 317, flush
		// with the bottom edge.
		this.geriButonBoyut = Screen.width / 9;
		if (GUI.Button(new Rect(Screen.width / 2 - (this.geriButonBoyut + this.geriButonBoyut / 3), Screen.height - this.geriButonBoyut, this.geriButonBoyut * 2, this.geriButonBoyut), string.Empty, this.geriButon))
		{
			Application.LoadLevel("Giris");
		}
	}

	private void ilerilevel()
	{
		this.ileriButonBoyut = Screen.width / 7;
		if (GUI.Button(new Rect(Screen.width - (this.ileriButonBoyut + 50), Screen.height / 2 - this.ileriButonBoyut / 3, this.ileriButonBoyut + 100, this.ileriButonBoyut), this.ileriButonRes, GUIStyle.none))
		{
			base.gameObject.SendMessage("LevelNext");
		}
	}

	private void geriLevel()
	{
		this.ileriButonBoyut = Screen.width / 7;
		if (GUI.Button(new Rect(this.ileriButonBoyut / 2 - 25, Screen.height / 2 - this.ileriButonBoyut / 3, this.ileriButonBoyut + 100, this.ileriButonBoyut), this.geriButonRes, GUIStyle.none))
		{
			base.gameObject.SendMessage("LevelBack");
		}
	}
}
