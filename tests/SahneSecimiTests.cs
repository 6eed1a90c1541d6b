/*
 * Covers the level selection screen (level 2), reached from the main menu through Flight. Tab taps
 * change SahneSecimi.Sayfa and the page texture, and a level tap sets static flight data and then
 * loads a scene. Kapat returns to level 0. Results are read from static fields and Host.Level.
 */
using UnityEngine;
using Xunit;

public class SahneSecimiTests : Oyun
{
	[Fact]
	public void TheTabsSwitchThePageWithAClick()
	{
		Sahneler.Ac(0);
		Host.Tap("Flight");
		Host.Tap("Kulak2");
		Assert.Equal(2, SahneSecimi.Sayfa);
		Assert.Equal("SayfaLevel2", Bul<GUITexture>("SayfaBck").texture.name);
		Host.Tap("Kulak1");
		Assert.Equal(1, SahneSecimi.Sayfa);
		Assert.Equal("SayfaLevel1", Bul<GUITexture>("SayfaBck").texture.name);
		// Each tab tap plays one Klik, so two taps give two entries.
		Assert.Equal(new[] { "Klik", "Klik" }, Host.Sounds);
	}

	[Fact]
	public void ALevelOfThePageSetsTheFlightUpAndLoadsIt()
	{
		// These flags start true and UyariIzni starts false, so the test can see the level tap
		// reset them.
		PistYakalayici.Birkerelik = PistYakalayici.BirkerelikInis = true;
		Berzah.UyariIzni = false;
		Sahneler.Ac(0);
		Host.Tap("Flight");
		// On page one, Seviye5 loads nothing: after 1.5 s the scene is still 2 and no loading text
		// shows.
		Host.Tap("Seviye5");
		Host.Wait(1.5f);
		Assert.Equal(2, Host.Level);
		Assert.False(Gorunur("LoadingPLZ"));

		Host.Tap("Seviye8");
		Assert.True(Gorunur("LoadingPLZ"));
		Assert.Equal("Ucak737", AnaMenu.UcakTipi);
		// The load comes one second after the tap. At 0.9 s the level is still 2, and at 1.0 s it
		// is 6.
		Host.Wait(0.9f);
		Assert.Equal(2, Host.Level);
		Host.Wait(0.1f);
		Assert.Equal(6, Host.Level);
		Assert.False(PistYakalayici.Birkerelik || PistYakalayici.BirkerelikInis);
		Assert.True(Berzah.UyariIzni);
		Assert.Equal((-810.8f, -218f, 5f), (Ucak.TaksiPosX, Ucak.TaksiPosZ, Ucak.TaksiRotY));
		Assert.Equal((0f, -200f, 0f), (Ucak.LandPosX, Ucak.LandPosZ, Ucak.LandRotY));
	}

	[Fact]
	public void TheSecondPageLoadsThe747AndNotThe737()
	{
		Sahneler.Ac(0);
		Host.Tap("Flight");
		Host.Tap("Kulak2");
		Host.Tap("Seviye8");
		Host.Wait(1.5f);
		Assert.Equal(2, Host.Level);
		// On page two the buttons swap roles: Seviye5 loads level 7 with the 747 after one second,
		// and Seviye8 loads nothing.
		Host.Tap("Seviye5");
		Host.Wait(1);
		Assert.Equal(7, Host.Level);
		Assert.Equal("Ucak747", AnaMenu.UcakTipi);
		Assert.Equal((-948.7f, 18.8f, 2.96f), (Ucak.TaksiPosX, Ucak.TaksiPosZ, Ucak.TaksiRotY));
	}

	[Fact]
	public void KapatReleasesTheBrakesResetsThePageAndGoesBack()
	{
		Ucak.Frenler = true;
		SahneSecimi.Sayfa = 2;
		// Opening level 2 itself releases the brakes and puts the page back to 1, before any tap.
		Sahneler.Ac(2);
		Assert.False(Ucak.Frenler);
		Assert.Equal(1, SahneSecimi.Sayfa);
		Host.Tap("Kapat");
		Assert.Equal(0, Host.Level);
		Assert.NotNull(Host.Find("YOK"));
	}
}
