/*
 * Runs Program.Main with a scene name and click or seconds arguments, captures what it prints,
 * then checks the loaded scene index, the last frame's drawn rects, Time.timeScale and the ad log
 * lines. Player, GUI and Time state is static and shared, so a test's later runs start from what
 * its earlier ones left.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class OyunTestleri
{
	private static string Calistir(params string[] args)
	{
		StringWriter cikti = new StringWriter();
		Console.SetOut(cikti);
		Program.Main(args);
		return cikti.ToString();
	}

	[Fact]
	public void LevelMenuCizilir()
	{
		Calistir("Level", "1");
		LevelMenu menu = Player.scene.components.OfType<LevelMenu>().Single();
		Assert.Same(menu.arkaPlan, menu.guiTexture.texture);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0f), menu.transform.position);
		Assert.Equal(new[] { ("Box", new Rect(350, 25, 250, 100)), ("Button", new Rect(317, 500, 200, 100)), ("Button", new Rect(722, 258, 228, 128)) }, GUI.drawn);
	}

	[Fact]
	public void GeriButonuGirisiYukler()
	{
		// 400,550 lies inside the Button at (317, 500, 200, 100) that LevelMenuCizilir expects.
		Calistir("Level", "400,550");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void OklarSonrakiVeOncekiSahneyiYukler()
	{
		// 800,300 falls in the Button spanning x 722 to 950 and y 258 to 386.
		Calistir("Level", "800,300");
		Assert.Equal(2, Application.loadedLevel);
		Calistir("Level2", "100,300");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void PauseMenuDugmeleri()
	{
		Calistir("Oyun", "400,200");
		Assert.Equal(4, GUI.drawn.Count);
		Player.Frame(null);
		Assert.Empty(GUI.drawn);
		Time.timeScale = 0f;
		// Three pieces mean "Loaded Oyun" is printed twice, so this click reloads the scene.
		Assert.Equal(3, Calistir("Oyun", "400,300").Split("Loaded Oyun").Length);
		Assert.Equal(1f, Time.timeScale);
		Time.timeScale = 0f;
		Calistir("Oyun", "400,400");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void BannerUsteIstenir()
	{
		Assert.Contains("loaded: 320x50 at Top", Calistir("Level", "1"));
	}

	[Fact]
	public void GecisReklamiDakikadaBir()
	{
		// 59 seconds is 2950 frames, under one minute, so nothing has been shown yet.
		string once = Calistir("Oyun", "59");
		Assert.Contains("Interstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded: True", once);
		Assert.DoesNotContain("shown", once);
		Assert.Contains("shown\nInterstitial YOUR_INTERSTITIAL_AD_UNIT_ID loaded: True", Calistir("Oyun", "61"));
		GoogleMobileAds.Api.InterstitialAd.failNext = 3;
		Assert.Equal(2, Calistir("Oyun", "181").Split("shown").Length);
	}
}
