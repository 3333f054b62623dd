/*
 * Drives the garage screen through named button clicks and checks the resulting texts, visibility,
 * button states and shared game context. Every test starts from the scene freshly loaded with the
 * garage open, car 0 chosen and 1000 coins, so the expected numbers below are counted from that
 * state. Scene.Tick advances simulated time for slides and countdowns, and console output is
 * compared exactly where links and services are logged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : SceneTest
{
	[Fact]
	public void OpensWithWalletAndChosenCar()
	{
		Assert.Equal("1000", Text("txtPlayerCoins"));
		Assert.Equal("1", Text("txtTickets"));
		Assert.Equal("Comet", Text("txtCarName"));
		Assert.Equal("120", Text("txtMaxSpeed"));
		Assert.Equal(0.4f, Scene.Find("imgSpeed").GetComponent<Image>().fillAmount, 3);
		Assert.Equal("C", Scene.Find("imgLevel").GetComponent<Image>().sprite.name);
		Assert.True(Shown("objUnLocked") && !Shown("objLock") && Enabled("btnNext"));
		Assert.Equal(new Color(0.8f, 0.1f, 0.1f), CarColor);
	}

	[Fact]
	public void BrowsingWrapsAtBothEndsWithOneCarOnTheStand()
	{
		// Going back from the first car wraps to the last, Thunder; two steps forward then wrap
		// past it to Viper at index 1.
		Click("btnPreCar");
		Assert.Equal("Thunder", Text("txtCarName"));
		Click("btnNextCar", "btnNextCar");
		Assert.Equal("Viper", Text("txtCarName"));
		Assert.Equal(1, context.currentCar);
		// Browsing swaps the car model rather than adding one, so exactly one renderer stays under
		// CarPos.
		Assert.Single(Scene.Find("CarPos").GetComponentsInChildren<Renderer>(true));
	}

	[Fact]
	public void BuyingALockedCarTakesItsPriceOnlyWhenCoinsCoverIt()
	{
		Click("btnNextCar");
		var buy = Scene.Find("btnBuyCar").transform;
		// The buy button of a locked car starts 200 units below its place and slides up within one
		// simulated second.
		Assert.Equal(-200, buy.localPosition.y);
		Scene.Tick(1);
		Assert.Equal(0, buy.localPosition.y);
		Assert.False(Enabled("btnNext"));
		// With 1000 coins the purchase is refused and nothing changes; at 2000 the car unlocks and
		// 500 remains, so its price is 1500.
		Click("btnBuyCar");
		Assert.True(context.cars[1].Locked);
		Assert.Equal("1000", Text("txtPlayerCoins"));
		context.coins = 2000;
		Click("btnBuyCar");
		Assert.False(context.cars[1].Locked);
		Assert.Equal("500", Text("txtPlayerCoins"));
		Assert.True(Enabled("btnNext") && Shown("objUnLocked") && !Shown("objLock"));
	}

	[Fact]
	public void UpgradesUpToMaxWhileCoinsCoverTheNextLevel()
	{
		// The first click opens the upgrade panel; four speed upgrades spend 700 coins, raise max
		// speed from 120 to 165 and reach the cap, which the price label then shows as Max.
		Click("btnUp", "btnUpSpeed", "btnUpSpeed", "btnUpSpeed", "btnUpSpeed");
		Assert.True(Shown("imgUp"));
		Assert.Equal("300", Text("txtPlayerCoins"));
		Assert.Equal("165", Text("txtMaxSpeed"));
		Assert.Equal("Max", Text("txtSpeedUpCoins"));
		context.coins = 50;
		// With 50 coins the brake upgrade still goes through, but the acceleration upgrade that
		// follows is refused and its level stays 0.
		Click("btnUpBrake");
		Assert.Equal("Lv.1", Text("txtLevelBrake"));
		Click("btnUpAcc");
		Assert.Equal(0, context.cars[0].AccLevel);
		// A second click on the same button closes the panel.
		Click("btnUp");
		Assert.False(Shown("imgUp"));
	}

	[Fact]
	public void BackClosesBonusThenColourThenTheGarage()
	{
		// The sign-in panel is open at start and is closed first; opening the bonus panel hides
		// the car stand.
		Click("btnSignClose", "btnColor", "btnBonus");
		Assert.False(Shown("CarPos"));
		Click("btnBack");
		Assert.True(Shown("imgColor") && !Shown("imgBonus") && Shown("CarPos"));
		Click("btnBack");
		Assert.True(!Shown("imgColor") && Shown("imgCarInfo") && Shown("objUnLocked"));
		// The third back leaves the garage and removes the displayed car model.
		Click("btnBack");
		Assert.False(Shown("CarsView") || Shown("CarPos"));
		Assert.Empty(Scene.Find("CarPos").GetComponentsInChildren<Renderer>(true));
	}

	[Fact]
	public void PaintPreviewsSwatchesAndKeepsOnlyAnAppliedColour()
	{
		Click("btnColor");
		// Apply stays disabled until a swatch is picked.
		Assert.False(Enabled("btnApplyColor"));
		Click("btnColor3");
		Assert.Equal(new Color(0, 0, 1), CarColor);
		// Backing out drops the previewed blue and restores the stored red.
		Click("btnBack");
		Assert.Equal(new Color(0.8f, 0.1f, 0.1f), CarColor);
		Click("btnColor", "btnColor2", "btnApplyColor");
		Assert.False(Shown("imgColor"));
		// Only the applied green survives browsing away from the car and back.
		Click("btnNextCar", "btnPreCar");
		Assert.Equal(new Color(0, 1, 0), CarColor);
	}

	[Fact]
	public void SignInPaysItsSlotAndCountsDownToTheNext()
	{
		Assert.True(Shown("btnSign0"));
		Click("btnSign0");
		Assert.Equal("1100", Text("txtPlayerCoins"));
		Assert.False(Shown("imgSign"));
		// Setting the last sign-in to a day ago plus 3 seconds puts the next slot 3 seconds away;
		// hiding and reshowing the panel makes it read that value.
		context.lastSign = DateTime.Now.AddDays(-1).AddSeconds(3);
		CarsViewPresenter.Instance.HidePanel();
		CarsViewPresenter.Instance.ShowPanel();
		Assert.True(Shown("imgGetSign0") && !Shown("btnSign1"));
		Assert.StartsWith("00:00:0", Text("txtSign1"));
		// After 4 simulated seconds the countdown has run out and the next slot's button appears.
		Scene.Tick(4);
		Assert.True(Shown("btnSign1"));
	}

	[Fact]
	public void BonusDrawTakesATicketAndAdsPay()
	{
		Click("btnBonus", "btnBonusStart");
		// The draw pays one of the bonus prizes and spends the single starting ticket, so a second
		// draw pays nothing.
		Assert.Contains(context.coins - 1000, Scene.Find("imgBonus").GetComponent<Bonus>().prizes);
		Assert.Equal("0", Text("txtTickets"));
		int coins = context.coins;
		Click("btnBonusStart");
		Assert.Equal(coins, context.coins);
		// The ticket ad grants one ticket and the coin ad adds 100 coins.
		Click("btnGetFreeTicket", "btnBonusBack", "btnGetFreeCoins");
		Assert.Equal("1", Text("txtPlayerTickets"));
		Assert.Equal((coins + 100).ToString(), Text("txtPlayerCoins"));
	}

	[Fact]
	public void LinksOpenSharePanelStorePagesAndGameService()
	{
		Click("btnShare");
		Assert.True(Shown("ShareView"));
		Click("btnBack", "btnTG", "btnRate", "btnRank", "btnLevel", "btnSet");
		Assert.True(Shown("CarsView"));
		// Each link writes one line: btnTG a fixed store page, btnRate the game's own page,
		// btnRank and btnLevel a game-service screen; back and btnSet write nothing.
		Assert.Equal("open url: market://details?id=com.racing.in.bar.c\nopen url: market://details?id=" + Application.identifier
			+ "\ngame service: leaderboard\ngame service: achievements\n", output.ToString());
		// Leaving the garage keeps the chosen car at index 0.
		Click("btnNext");
		Assert.False(Shown("CarsView") || Shown("CarPos"));
		Assert.Equal(0, context.currentCar);
	}
}
