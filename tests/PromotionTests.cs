/*
 * Builds the promotion script with its panels from Panels, then checks which panels are active
 * after stepped frames or direct button calls. It also checks what the script writes to
 * PlayerPrefs: the turn counter adN, TotalCoins and the per-button self flags. The turn test shows
 * one panel per pass, with adN advancing through 0, 1, 2 and back to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J17: the promotion panels, their store pages and coins, and the thanks for viewing.</summary>
public class PromotionTests : EngineTest
{
	/// <summary>
	/// The d fields and hide_whenclosed start active, while the e and adN fields start inactive, so
	/// each test can see which ones the script switches.
	/// </summary>
	static disableforads Panels()
	{
		disableforads ads = Attach<disableforads>();
		Give(ads, f => Make(f), "d1", "d2", "d3", "d4", "d5", "d6", "hide_whenclosed");
		foreach (GameObject hidden in Give(ads, f => Make(f), "e1", "e2", "e3", "e4", "adN1", "adN2", "adN3")) hidden.active = false;
		return ads;
	}

	[Theory]
	[InlineData(0, "adN1", 1)]
	[InlineData(1, "adN2", 2)]
	[InlineData(2, "adN3", 0)]
	public void AfterTenSecondsOfPlayAPanelShowsByTurn(int turn, string shown, int next)
	{
		// 101 frames of 0.1 s put the clock just past ten seconds before the panels exist.
		Frames(101, 0.1f);
		PlayerPrefs.SetInt("adN", turn);
		disableforads ads = Panels();
		Frames(1);
		foreach (string panel in new[] { "adN1", "adN2", "adN3" })
			Assert.Equal(panel == shown, ((GameObject)typeof(disableforads).GetField(panel).GetValue(ads)).active);
		Assert.Equal(next, PlayerPrefs.GetInt("adN"));
		Assert.False(ads.d1.active || ads.d6.active);
		Assert.True(ads.e1.active && ads.e4.active);

		ads.close_ad();
		Assert.True(ads.d1.active && ads.d6.active);
		Assert.False(ads.e1.active);
		Assert.True(ads.e2.active);
	}

	[Fact]
	public void BeforeTenSecondsNoPanelShows()
	{
		disableforads ads = Panels();
		Frames(1);
		Assert.False(ads.adN1.active);
		Assert.True(ads.d1.active);
		Assert.Equal(0, PlayerPrefs.GetInt("adN"));
	}

	[Theory]
	[InlineData("load_ad1_game", "self1", 2)]
	[InlineData("load_ad2_game", "self2", 1)]
	[InlineData("load_ad3_game", "self3", 1)]
	public void PromoButtonOpensItsStorePagesAndGrantsTheCoinsOnce(string button, string flag, int pages)
	{
		PlayerPrefs.SetInt("TotalCoins", 5);
		disableforads ads = Panels();
		typeof(disableforads).GetMethod(button).Invoke(ads, null);
		Assert.Equal(pages, Host.urlsOpened.Count);
		// 5 + 1000 coins: the first press grants 1000 and sets the button's self flag.
		Assert.Equal(1005, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt(flag));
		Assert.False(ads.hide_whenclosed.active);

		typeof(disableforads).GetMethod(button).Invoke(ads, null);
		// The second press opens the pages again, but the flag stops a second grant.
		Assert.Equal(2 * pages, Host.urlsOpened.Count);
		Assert.Equal(1005, PlayerPrefs.GetInt("TotalCoins"));
	}

	[Fact]
	public void ViewedAdsAreThankedOnceAndTheTextIsBlankedAfterFourSeconds()
	{
		PlayerPrefs.SetInt("shown", 1);
		PlayerPrefs.SetInt("addsviewed", 3);
		Text thanks = Label("thanks", "x");
		Attach<adds_view_verify>().ads_thank_text = thanks.gameObject;
		Attach<adds_viewed_clear>();
		Frames(1, 0.1f);
		Assert.Equal("+200 coins\n'Thanks for\n'viewing ads!", thanks.text);
		Assert.Equal(0, PlayerPrefs.GetInt("shown"));
		Assert.Equal(0, PlayerPrefs.GetInt("addsviewed"));
		// At 0.1 s a frame, the text is still there after 39 frames in all (about 3.9 s) and blank
		// after 42 (about 4.2 s).
		Frames(38, 0.1f);
		Assert.Equal("+200 coins\n'Thanks for\n'viewing ads!", thanks.text);
		Frames(3, 0.1f);
		Assert.Equal("", thanks.text);
	}
}
