/*
 * Checks single views directly, namely the share panel, the race HUD, a level list item and a map
 * item, each read back through its texts, images and console output.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ViewTests : SceneTest
{
	[Fact]
	public void SharePanelOpensStorePagesWithTheClickSound()
	{
		// Opened this way the share panel keeps imgYesNo hidden.
		ShareViewPresenter.Instance.ShowPanelAndMore();
		Assert.True(Shown("ShareView") && !Shown("imgYesNo"));
		Click("btnGame1", "btnGame2", "btnBack");
		// Each game button logs its store link followed by the click sound; back logs nothing and
		// closes the panel.
		Assert.Equal("open url: market://details?id=com.racing.in.car.d\nsound: click\n"
			+ "open url: market://details?id=com.racing.in.bar.c\nsound: click\n", output.ToString());
		Assert.False(Shown("ShareView"));
	}

	[Fact]
	public void HudShowsRaceAndStarTimes()
	{
		var hud = Scene.Find("GameInfoView").GetComponent<GameInfoView>();
		hud.Show(2, 5, 7, 1, 6, 4);
		// The six values land as 02, 05 and 07 in the time texts, then 1/6 and /4 across the lap
		// texts.
		Assert.Equal("02:05:07 1/6 /4", Text("txtBestMinute") + Text("txtBestSecond") + Text("txtBestMilliSecond") + " "
			+ Text("txtLap") + Text("txtCarsNum") + " " + Text("txtLapNum"));
		// The second argument picks the star label and times read minutes:seconds:hundredths, so
		// 61.5 gives 01:01:50; a star count of 4 changes none of the three labels.
		hud.ShowLimitTime(61.5f, 3);
		hud.ShowLimitTime(42.25f, 2);
		hud.ShowLimitTime(9, 1);
		hud.ShowLimitTime(99, 4);
		Assert.Equal("01:01:50 00:42:25 00:09:00", Text("txtThreeStar") + " " + Text("txtTwoStar") + " " + Text("txtOneStar"));
	}

	[Fact]
	public void LevelItemShowsItsLevelAndReportsItsIndex()
	{
		var item = Scene.Find("UILevel").GetComponent<UILevel>();
		item.UpdateInfo(new Level { Index = 5, Name = "Canyon", Star = 1, Lock = true });
		Assert.Equal("5 Canyon", Text("txtLevel") + " " + Text("txtName"));
		Assert.True(Shown("imgStar0") && !Shown("imgStar1") && Shown("imgLock"));
		// Setting Star to 4 afterwards hides the first star image.
		item.Star = 4;
		Assert.False(Shown("imgStar0"));
		// Clicking the background logs the item's index.
		Click("btnBg");
		Assert.Contains("level chosen: 5", output.ToString());
	}

	[Fact]
	public void LockedMapShowsItsBadgeAndStarsAndReportsItsId()
	{
		// The scene's map item is locked: its image is black, it needs 10 stars, its first star is
		// white and its second is not.
		Assert.Equal(Color.black, Scene.Find("imgMap").GetComponent<Image>().color);
		Assert.True(Shown("imgNeedStar"));
		Assert.Equal("10", Text("txtNeedStar"));
		Assert.Equal(Color.white, Scene.Find("imgMapStar0").GetComponent<Image>().color);
		Assert.NotEqual(Color.white, Scene.Find("imgMapStar1").GetComponent<Image>().color);
		Click("btnMap");
		// The click logs the map id 2 and nothing else.
		Assert.Equal("map chosen: 2\n", output.ToString());
	}
}
