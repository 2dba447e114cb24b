// The example: builds each scene's objects with blank art, then clicks and lets time run.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Player.scenes = new (string, Action<GameObject>)[]
		{
			("Giris", sahne => { }),
			("Level", sahne => LevelSahnesi(sahne, false)),
			("Level2", sahne => LevelSahnesi(sahne, true)),
			("Oyun", sahne => { sahne.AddComponent<PauseMenu>(); sahne.AddComponent<ReklamInterstitial2>(); }),
		};
		// This only records the request; Load then builds the named scene.
		Application.LoadLevel(args[0]);
		Player.Load();
		foreach (string arg in args[1..])
		{
			string[] tik = arg.Split(',');
			// An argument with one comma is a click at x,y for one frame; any other is seconds of
			// unclicked frames at 50 each, so "2" runs 100 frames.
			for (int kare = 0; kare < (tik.Length == 2 ? 1 : int.Parse(arg) * 50); kare++)
			{
				Player.Frame(tik.Length == 2 ? (int.Parse(tik[0]), int.Parse(tik[1])) : null);
			}
		}
		// Frame clears GUI.drawn each time, so only the last frame's draws print.
		GUI.drawn.ForEach(ciz => Console.WriteLine(ciz));
	}

	private static void LevelSahnesi(GameObject sahne, bool geriButonAktif)
	{
		LevelMenu menu = sahne.AddComponent<LevelMenu>();
		menu.arkaPlan = new Texture2D(900, 600);
		menu.logo = new Texture2D(500, 300);
		menu.ileriButonRes = new Texture2D(128, 128);
		menu.geriButonRes = new Texture2D(128, 128);
		menu.geriButonAktif = geriButonAktif;
		sahne.AddComponent<LevelGecis>();
		sahne.AddComponent<Reklam>();
	}
}
