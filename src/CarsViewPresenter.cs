/*
 * Drives the garage from GameContext's shared player state. Showing the panel refreshes the wallet
 * and puts the current car on the stand. While fewer than four sign-ins are claimed, it also
 * passes the view the next slot and starts the view's UpdateSignTime coroutine. Each CarsView
 * button event reaches Execute, which updates the state and asks the view to redraw. Colour
 * choices paint only the stand's material until ApplyColor saves that colour to the car.
 */
using UnityEngine;

public class CarsViewPresenter : ViewPresenterMono<CarsViewPresenter, CarsView>
{
	// The coins that each sign-in slot pays.
	private int[] signCoins = { 100, 200, 300, 500 };
	private const int freeCoins = 100;

	public override void ShowPanel()
	{
		base.ShowPanel();
		GameContext context = GameContext.gameContext;
		UpdateWallet();
		ShowCar(context.currentCar);
		if (context.signNum < 4)
		{
			// TimeSpan.Days truncates, so 23 hours since lastSign gives 0 and no claim; the
			// default lastSign, DateTime.MinValue, lets the first claim open at once.
			ViewComponent.ShowSign(context.signNum, (System.DateTime.Now - context.lastSign).Days >= 1, context.lastSign);
			ViewComponent.StartCoroutine("UpdateSignTime");
		}
	}

	// The shown car is the chosen one.
	private void ShowCar(int id)
	{
		GameContext.gameContext.currentCar = id;
		Car car = GameContext.gameContext.cars[id];
		ViewComponent.ShowCar(id);
		Paint(car.color);
		ViewComponent.UpdateInfo(car);
	}

	private Material CarMaterial
	{
		get { return ViewComponent.CurrCarObj.GetComponent<Renderer>().material; }
	}

	private void Paint(Color color)
	{
		CarMaterial.color = color;
	}

	private void UpdateWallet()
	{
		GameContext context = GameContext.gameContext;
		ViewComponent.UpdatePlayerCoin(context.coins);
		ViewComponent.UpdatePlayerTickets(context.tickets);
		ViewComponent.UpdatePlayerStars(context.stars);
	}

	protected override void Execute(ViewEvent ve, object o)
	{
		GameContext context = GameContext.gameContext;
		Car car = context.cars[context.currentCar];
		int count = context.cars.Length;
		switch (ve)
		{
		case ViewEvent.NextCar:
			// With 3 cars, next from 2 wraps to 0, and previous from 0 gives (0 + 3 - 1) % 3 = 2.
			ShowCar((context.currentCar + 1) % count);
			break;
		case ViewEvent.PreCar:
			ShowCar((context.currentCar + count - 1) % count);
			break;
		case ViewEvent.BuyCar:
			// A click without enough coins, or on a car already owned, changes nothing.
			if (car.Locked && context.coins >= car.price)
			{
				context.coins -= car.price;
				car.Locked = false;
				ViewComponent.UpdateInfo(car);
				UpdateWallet();
			}
			break;
		case ViewEvent.Upgrade:
			// IsMax is tested first, so NextCoins never reads past upCoins.
			Car.UpIndex index = (Car.UpIndex)o;
			if (!car.IsMax(index) && context.coins >= car.NextCoins(index))
			{
				context.coins -= car.NextCoins(index);
				car.Upgrade(index);
				ViewComponent.UpdateTextCarInfo(car);
				UpdateWallet();
			}
			break;
		case ViewEvent.ShowColor:
			ViewComponent.OnBtnShowColor();
			break;
		case ViewEvent.ChangeColor:
			Paint((Color)o);
			break;
		case ViewEvent.ColorRest:
			Paint(car.color);
			break;
		case ViewEvent.ApplyColor:
			// Keeps whatever the stand shows, so a colour previewed by ChangeColor becomes the
			// car's.
			car.color = CarMaterial.color;
			ViewComponent.UpdateInfo(car);
			break;
		case ViewEvent.Sign:
			// Slot 2 pays 300 coins and sets signNum to 3.
			int slot = (int)o;
			context.coins += signCoins[slot];
			context.signNum = slot + 1;
			context.lastSign = System.DateTime.Now;
			UpdateWallet();
			break;
		case ViewEvent.Bonus:
			if (context.tickets > 0)
			{
				context.tickets--;
				context.coins += ViewComponent.bonus.Draw();
				UpdateWallet();
			}
			break;
		case ViewEvent.FreeCoins:
			RewardedVideo.Show(finished => { if (finished) { context.coins += freeCoins; UpdateWallet(); } });
			break;
		case ViewEvent.FreeTickets:
			RewardedVideo.Show(finished => { if (finished) { context.tickets++; UpdateWallet(); } });
			break;
		case ViewEvent.Share:
			ShareViewPresenter.Instance.ShowPanelAndMore();
			break;
		case ViewEvent.Game2:
			GameManager.OpenDownload("com.racing.in.bar.c");
			break;
		case ViewEvent.Rate:
			GameManager.OpenDownload(Application.identifier);
			break;
		case ViewEvent.Rank:
			Social.ShowLeaderboardUI();
			break;
		case ViewEvent.Achievement:
			Social.ShowAchievementsUI();
			break;
		case ViewEvent.Back:
		case ViewEvent.Next:
			HidePanel();
			break;
		}
	}
}
