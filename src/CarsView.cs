/*
 * Drives the garage screen: a car model preview with its stats and upgrade costs, a color picker,
 * a sign panel whose slot buttons open a day apart, and a bonus panel. HandButton receives clicks
 * and either toggles panels locally or forwards a ViewEvent through OnSendMessage to the
 * CarsViewPresenter added in Awake. Data comes back through public methods such as UpdateInfo,
 * ShowCar, ShowSign and the UpdatePlayer counters. Widgets are looked up by name in the inherited
 * ButtonDict, TextDict and ImgDict. CalculateTime fills dayNum, h, m and s, and the UpdateSignTime
 * coroutine counts them down once a second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class CarsView : ViewMono {

	/// <summary>
	/// These public names are the keys into ButtonDict and also the GameObject names that
	/// HandButton switches on, so renaming a scene button means changing its constant too.
	/// </summary>
	public const string btnNext = "btnNext";
	public const string btnNextCar ="btnNextCar";
	public const string btnPreCar = "btnPreCar";
	public const string btnBuyCar = "btnBuyCar";
	public const string btnColorClose = "btnColorClose";
	public const string btnUpSpeed = "btnUpSpeed";
	public const string btnUpBrake = "btnUpBrake";
	public const string btnUpFuel = "btnUpFuel";
	public const string btnUpAcc = "btnUpAcc";
	public const string btnColor = "btnColor";
	public const string btnUp = "btnUp";
	public const string btnShare = "btnShare";
	public const string btnRank = "btnRank";
	public const string btnLevel = "btnLevel";
	public const string btnSet = "btnSet";
	public const string btnTG = "btnTG";
	public const string btnBonus = "btnBonus";
	public const string btnBonusStart = "btnBonusStart";
	public const string btnColor1 = "btnColor1";
	public const string btnColor2 = "btnColor2";
	public const string btnColor3 = "btnColor3";
	public const string btnColor4 = "btnColor4";
	public const string btnColor5 = "btnColor5";
	public const string btnColor6 = "btnColor6";
	public const string btnColor7 = "btnColor7";
	public const string btnColor8 = "btnColor8";
	public const string btnColor9 = "btnColor9";
	public const string btnColor10 = "btnColor10";
	/// <summary>
	/// Keys into the inherited TextDict and ImgDict; each must match the name of a widget
	/// registered there.
	/// </summary>
	private string txtPlayerCoins = "txtPlayerCoins";
	private string txtPlayerTickets = "txtPlayerTickets";
	private string txtTickets = "txtTickets";
	private string txtCarCoin = "txtCarCoin";
	private string txtCarName = "txtCarName";
	private string txtMaxSpeed = "txtMaxSpeed";
	private string txtPlayerStars = "txtPlayerStars";
	private string txtAcc = "txtAcc";
	private string txtBrake = "txtBrake";
	private string txtMaxFuel = "txtMaxFuel";
	private string txtAccUpCoins = "txtAccUpCoins";
	private string txtLevelAcc = "txtLevelAcc";
	private string txtCurrentAcc = "txtCurrentAcc";
	private string txtNextAcc = "txtNextAcc";
	private string txtLevelFuel = "txtLevelFuel";
	private string txtNextFuel = "txtNextFuel";
	private string txtCurrentFuel = "txtCurrentFuel";
	private string txtFuelUpCoins = "txtFuelUpCoins";
	private string txtLevelBrake = "txtLevelBrake";
	private string txtCurrentBrake = "txtCurrentBrake";
	private string txtNextBrake = "txtNextBrake";
	private string txtBrakeUpCoins = "txtBrakeUpCoins";
	private string txtCurrentSpeed = "txtCurrentSpeed";
	private string txtNextSpeed = "txtNextSpeed";
	private string txtLevelSpeed = "txtLevelSpeed";
	private string txtSpeedUpCoins = "txtSpeedUpCoins";
	private string imgSpeed = "imgSpeed";
	private string imgBrake = "imgBrake";
	private string imgFuel = "imgFuel";
	private string imgAcc = "imgAcc";
	private string imgBonus = "imgBonus";
	/// <summary>
	/// Text shown in place of the current, next and cost values once a stat has reached its cap.
	/// </summary>
	private string Max = "Max";
	
    [SerializeField]
	private Transform CarPos;
	public Bonus bonus;
	[HideInInspector]
	public GameObject CurrCarObj;
	private string imgUp = "imgUp";
	private string imgCarInfo = "imgCarInfo";
	private string imgColor = "imgColor";
	private string imgLevel = "imgLevel";
	public Sprite[] carLevel;
	public const string btnApplyColor = "btnApplyColor";
	public const string btnRate = "btnRate";
	[SerializeField]
	private GameObject objLock;
	[SerializeField]
	private GameObject objUnLocked;
	/// <summary>
	/// Write-only switch between the locked widgets (buy button) and the unlocked ones for the car
	/// on display.
	/// </summary>
	public bool Lock{
		set{
			// The next button follows the lock on every assignment, even when the early return
			// below skips the rest.
			ButtonDict[btnNext].interactable = !value;
			// The widgets are already in the requested state, so the buy button does not replay
			// its slide-in.
			if(value == objLock.activeSelf && value != objUnLocked.activeSelf)
			{
				return;
			}
			if(value)
			{
				
				// Drops the buy button 200 units below the resting position recorded in Start and
				// animates it back over 0.3 s, so Lock must not be set to true before Start has
				// run.
				btnBuyCarRct.localPosition = new Vector3(btnBuyCarPos.x,btnBuyCarPos.y - 200,btnBuyCarPos.z);
				UIAnimation.Instance.TransfromPosition(btnBuyCarRct,btnBuyCarRct.localPosition,btnBuyCarPos,0.3f,0f);
				this.objLock.SetActive(true);
				this.objUnLocked.SetActive(false);
			}
			else
			{
				this.objUnLocked.SetActive(true);
				this.objLock.SetActive(false);
			}
		}
	}

    /// <summary>
    /// Resting local position of the buy button, recorded once in Start and used as the target of
    /// the slide-in.
    /// </summary>
    private Vector3 btnBuyCarPos;
    private RectTransform btnBuyCarRct; 
    protected override void Awake()
	{
		base.Awake();
		// Attaches the presenter that receives the ViewEvents this view sends.
		this.gameObject.AddComponent<CarsViewPresenter> ();
	}

	void Start()
	{
		btnBuyCarRct = ButtonDict[btnBuyCar].GetComponent<RectTransform>();
		btnBuyCarPos = btnBuyCarRct.localPosition;
	}
	#region Button Hand
	/// <summary>
	/// The base class gets the first chance at shared buttons; anything it declines is matched by
	/// GameObject name here, and unmatched names still return true.
	/// </summary>
	protected override bool HandButton(GameObject btn)
	{
		if(base.HandButton(btn))
		{
			return true;
		}
		switch(btn.name)
		{
		// Back closes the innermost open overlay first: the bonus panel, then the color picker;
		// ViewEvent.Back is sent only when neither is open.
		case "btnBack":
			if(ImgDict [imgBonus].gameObject.activeSelf) {
				ImgDict [imgBonus].gameObject.SetActive (false);
				CarPos.gameObject.SetActive (true);
			} else if (ImgDict [imgColor].gameObject.activeSelf) {
				// ColorRest goes out before OnBtnShowColor toggles the open panel shut, then the
				// info and unlocked widgets that btnColor hid are restored.
				OnSendMessage(ViewEvent.ColorRest,null);
				OnBtnShowColor();
				ImgDict [imgCarInfo].gameObject.SetActive (true);
				objUnLocked.gameObject.SetActive (true);
			} else {
				OnSendMessage(ViewEvent.Back,null);
			}
			break;
		case btnNext:
			OnSendMessage(ViewEvent.Next,null);
			break;
		case btnNextCar:
			OnSendMessage(ViewEvent.NextCar,null);
			break;
		case btnPreCar:
			OnSendMessage(ViewEvent.PreCar,null);
			break;
		case btnBuyCar:
			OnSendMessage(ViewEvent.BuyCar,null);
			break;
		case "btnGetFree":
			OnSendMessage(ViewEvent.FreeCoins,null);
			break;
		case "btnGetFreeCoins":
			OnSendMessage(ViewEvent.FreeCoins,null);
			break;
		case "btnGetFreeTicket":
			OnSendMessage(ViewEvent.FreeTickets,null);
			break;
		case btnUpSpeed:
			OnSendMessage(ViewEvent.Upgrade,Car.UpIndex.SpeedIndex);
			break;
		case btnUpBrake:
			OnSendMessage(ViewEvent.Upgrade,Car.UpIndex.BrakeIndex);
			break;
		case btnUpFuel:
			OnSendMessage(ViewEvent.Upgrade,Car.UpIndex.FuelIndex);
			break;
		case btnUpAcc:
			OnSendMessage(ViewEvent.Upgrade,Car.UpIndex.AccIndex);
			break;
		case btnColor:
			// Car info and unlocked widgets are hidden while colors are chosen, and Apply stays
			// disabled until a swatch is picked.
			ImgDict [imgCarInfo].gameObject.SetActive (false);
			objUnLocked.gameObject.SetActive (false);
			ButtonDict[btnApplyColor].interactable = false;
			OnSendMessage(ViewEvent.ShowColor,null);
			break;
		case btnUp:
			OnBtnShowUp ();
			break;
		// Each swatch sends the tint of its own Image as the chosen color and enables Apply.
		case btnColor1:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor1].GetComponent<Image>().color);
			break;
		case btnColor2:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor2].GetComponent<Image>().color);
			break;
		case btnColor3:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor3].GetComponent<Image>().color);
			break;
		case btnColor4:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor4].GetComponent<Image>().color);
			break;
		case btnColor5:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor5].GetComponent<Image>().color);
			break;
		case btnColor6:
			ButtonDict[btnApplyColor].interactable = true;	
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor6].GetComponent<Image>().color);
			break;
		case btnColor7:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor7].GetComponent<Image>().color);
			break;
		case btnColor8:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor8].GetComponent<Image>().color);
			break;
		case btnColor9:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor9].GetComponent<Image>().color);
			break;
		case btnColor10:
			ButtonDict[btnApplyColor].interactable = true;
			OnSendMessage(ViewEvent.ChangeColor,ButtonDict[btnColor10].GetComponent<Image>().color);
			break;
		case btnApplyColor:
			OnSendMessage(ViewEvent.ApplyColor,null);
			break;
		case btnRate:
			OnSendMessage(ViewEvent.Rate,null);
			break;
		case btnShare:
			OnSendMessage(ViewEvent.Share,null);
			break;
		case btnRank:
			OnSendMessage(ViewEvent.Rank,null);
			break;
		case btnLevel:
			OnSendMessage(ViewEvent.Achievement,null);
			break;
		case btnSet:
			OnSendMessage(ViewEvent.Set,null);
			break;
		case btnTG:
			OnSendMessage(ViewEvent.Game2,null);
			break;
		// btnSign0 sends its event before closing the sign panel; the other slots close the panel
		// first and then send their index.
		case "btnSign0":
			OnSendMessage(ViewEvent.Sign,0);
			OnBtnSign();
			break;
		case "btnSign1":
			OnBtnSign();
			OnSendMessage(ViewEvent.Sign,1);
			break;
		case "btnSign2":
			OnBtnSign();
			OnSendMessage(ViewEvent.Sign,2);
			break;
		case "btnSign3":
			OnBtnSign();			
			OnSendMessage(ViewEvent.Sign,3);	
			break;
		case "btnSign4":
			OnBtnSign();
			OnSendMessage(ViewEvent.Sign,4);
			break;
		case "btnSignClose":
			OnBtnSign();
			break;
		case btnBonus:
			ShowBonus(true);
			break;
		case "btnBonusBack":
			ShowBonus(false);
			break;
		case btnBonusStart:
			OnSendMessage(ViewEvent.Bonus,null);
			break;
		}
		return true;
	}
	#endregion
	public void UpdatePlayerCoin(int coin)
	{
		TextDict[txtPlayerCoins].text = coin.ToString();
	}
	public void UpdatePlayerTickets(int tickets)
	{
		TextDict[txtPlayerTickets].text = tickets.ToString();
		TextDict [txtTickets].text = tickets.ToString ();
	}
	
	public void UpdatePlayerStars(int star)
	{
		TextDict[txtPlayerStars].text = star.ToString();
	}
	
	/// <summary>
	/// Replaces any current preview with a new instance of prefabs[id]. Setting the Rigidbody
	/// kinematic keeps physics from moving the display model. Parenting with worldPositionStays
	/// false and then resetting scale and position centers it on CarPos.
	/// </summary>
	public void ShowCar(int id)
	{
		DestroyCar ();
		CurrCarObj = (GameObject)Instantiate(GameContext.gameContext.prefabs[id]);
		CurrCarObj.GetComponent<Rigidbody>().isKinematic = true;
		CurrCarObj.transform.SetParent(CarPos,false);
		CurrCarObj.transform.localScale = Vector3.one;
		CurrCarObj.transform.localPosition = Vector3.zero;
	}
	/// <summary>
	/// Shows the car mount only if it is hidden.
	/// </summary>
	public void ActiveDown()
	{
		if(!CarPos.gameObject.activeSelf)
		{
			CarPos.gameObject.SetActive(true);
			
		}
	}
	
	public void DisActiveDown()
	{
		if(CarPos.gameObject.activeSelf)
		{
			CarPos.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Refreshes the screen for one car: texts first, then four bars set to the value over a fixed
	/// ceiling (300 speed, 5000 brake, 30 fuel, 8000 acceleration), then the level badge. It also
	/// closes the upgrade and color panels, shows the info panel and sets Lock last from
	/// car.Locked.
	/// </summary>
	public void UpdateInfo(Car car)
	{
        UpdateTextCarInfo(car);
		ImgDict[imgSpeed].fillAmount = car.CurrentMaxSpeed / 300;
		ImgDict[imgBrake].fillAmount = car.CurrentBrake / 5000;
		ImgDict[imgFuel].fillAmount = car.CurrentFuel /  30;
		ImgDict[imgAcc].fillAmount = car.CurrentAcc / 8000;
		// car.carLevel indexes carLevel directly, so the sprite array needs an entry for every
		// level a car can have.
		ImgDict [imgLevel].sprite = carLevel [car.carLevel];
		ImgDict [imgUp].gameObject.SetActive (false);
		ImgDict [imgColor].gameObject.SetActive (false);
		ImgDict [imgCarInfo].gameObject.SetActive (true);
		Lock = car.Locked;
	}

    /// <summary>
    /// Levels are zero-based and shown plus one, so level 0 reads Lv.1. When a stat is capped, its
    /// current, next and cost texts show Max, and its level label is not written and keeps its
    /// previous text.
    /// </summary>
    public void UpdateTextCarInfo(Car car)
    {
			TextDict[txtCarName].text = car.name;
			TextDict[txtCarCoin].text = car.price.ToString ();
			TextDict[txtMaxSpeed].text = car.CurrentMaxSpeed.ToString();
			TextDict[txtMaxFuel].text = car.CurrentFuel.ToString();
			TextDict[txtBrake].text = car.CurrentBrake.ToString();
			TextDict[txtAcc].text = car.CurrentAcc.ToString();
			if(!car.SpeedMax)
			{
				TextDict[txtCurrentSpeed].text = car.CurrentMaxSpeed.ToString();
				TextDict[txtNextSpeed].text = car.NextMaxSpeed.ToString();
				TextDict[txtLevelSpeed].text = "Lv." + (car.SpeedLevel + 1);
				TextDict[txtSpeedUpCoins].text = car.NextSpeedCoins.ToString();
			}
			else
			{
				TextDict[txtCurrentSpeed].text = Max;
				TextDict[txtNextSpeed].text = Max;
				TextDict[txtSpeedUpCoins].text = Max;
			}
			if(!car.BrakeMax)
			{
				TextDict[txtLevelBrake].text = "Lv." + (car.BrakeLevel + 1);
				TextDict[txtCurrentBrake].text = car.CurrentBrake.ToString();
				TextDict[txtNextBrake].text = car.NextBrake.ToString();
				TextDict[txtBrakeUpCoins].text = car.NextBrakeCoins.ToString();
			}
			else {
				TextDict[txtCurrentBrake].text = Max;
				TextDict[txtNextBrake].text = Max;
				TextDict[txtBrakeUpCoins].text = Max;
			}
			if(!car.FuelMax)
			{
				TextDict[txtLevelFuel].text = "Lv." + (car.FuelLevel + 1);
				TextDict[txtCurrentFuel].text = car.CurrentFuel.ToString();
				TextDict[txtNextFuel].text = car.NextFuel.ToString();
				TextDict[txtFuelUpCoins].text = car.NextFuelCoins.ToString();
			}
			else {
				TextDict[txtCurrentFuel].text = Max;
				TextDict[txtNextFuel].text = Max;
				TextDict[txtFuelUpCoins].text = Max;
			}
			if(!car.AccMax)
			{
				TextDict[txtLevelAcc].text = "Lv." + (car.AccLevel + 1);
				TextDict[txtCurrentAcc].text = car.CurrentAcc.ToString();
				TextDict[txtNextAcc].text = car.NextAcc.ToString();
				TextDict[txtAccUpCoins].text = car.NextAccCoins.ToString();
			}
			else {
				TextDict[txtCurrentAcc].text = Max;
				TextDict[txtNextAcc].text = Max;
				TextDict[txtAccUpCoins].text = Max;
			}
    }
	
	/// <summary>
	/// Clearing the reference right away matters because Destroy takes effect only at the end of
	/// the frame, and ShowCar installs the replacement in the same call.
	/// </summary>
	public void DestroyCar()
	{
		if(null != CurrCarObj)
		{
			Destroy(CurrCarObj);
			CurrCarObj = null;
		}
	}
	
	public override void ShowPanel ()
	{
		base.ShowPanel ();
			
		ActiveDown();
	}
	
	/// <summary>
	/// Removes the preview and hides its mount before the base hides the panel, so no car instance
	/// stays alive while the screen is closed.
	/// </summary>
	public override void HidePanel ()
	{
		DestroyCar();
		DisActiveDown();
		base.HidePanel();
	}
	/// <summary>
	/// Toggles the upgrade panel; opening it also closes the color panel.
	/// </summary>
	void OnBtnShowUp()
	{
		if(ImgDict[imgUp].gameObject.activeSelf)
		{
			ImgDict[imgUp].gameObject.SetActive(false);
		}
		else 
		{
			ImgDict [imgUp].gameObject.SetActive (true);
			ImgDict[imgColor].gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Plain toggle of the color panel; it leaves the upgrade panel and car info as they are.
	/// </summary>
	public void OnBtnShowColor()
	{
		if (ImgDict [imgColor].gameObject.activeSelf) {
			ImgDict [imgColor].gameObject.SetActive (false);
			
		} else {
			ImgDict [imgColor].gameObject.SetActive (true);
			
		}
	}

	/// <summary>
	/// Closes the sign panel and restores the car. StopCoroutine with a string stops only a
	/// coroutine that was started by the same name through StartCoroutine.
	/// </summary>
	public void OnBtnSign()
	{
		CarPos.gameObject.SetActive (true);
		ImgDict ["imgSign"].gameObject.SetActive (false);
		StopCoroutine ("UpdateSignTime");
	}
	
	/// <summary>
	/// num counts the slots already claimed. Every slot button starts hidden; slots below num show
	/// their claimed marker and the rest show a countdown text. With num 0 the first button is
	/// shown at once, and CalculateTime then decides whether slot num opens or needs a countdown.
	/// </summary>
	public void ShowSign(int num,bool b,System.DateTime last)
	{
		CarPos.gameObject.SetActive (false);
		ImgDict ["imgSign"].gameObject.SetActive (true);
		for (int i = 0; i < 4; i++) {
			ButtonDict["btnSign" + i].gameObject.SetActive(false);
			TextDict["txtSign" + i].gameObject.SetActive(false);
			if(i < num)
			{
				ImgDict["imgGetSign" + i].gameObject.SetActive(true);
			}
			else {
				TextDict["txtSign" + i].gameObject.SetActive(true);
				
			}
		}
		if (num == 0) {
			
			ButtonDict ["btnSign" + 0].gameObject.SetActive (true);
		} 
		
			CalculateTime (last, num);
		
	}
	
	/// <summary>
	/// Countdown state shared with UpdateSignTime: dayNum is the next slot to claim, and h, m and s
	/// are the time left until it opens.
	/// </summary>
	int dayNum;
	int h;
	int m;
	int s;
	System.DateTime now;
	/// <summary>
	/// Beyond slot 3 nothing is left to unlock, so the state is left as it was. If a whole day has
	/// passed since last, slot num's button opens and h, m and s keep their previous values;
	/// otherwise they are set to the remaining time.
	/// </summary>
	public void CalculateTime(System.DateTime last,int num)
	{
		if (num > 3)
			return;
		dayNum = num;
					 
		now = System.DateTime.Now;
		
		// TimeSpan.Days truncates, so a gap of 23 h 59 m still counts as 0 days.
		if((now - last).Days >= 1)
		{
			ButtonDict ["btnSign" + num].gameObject.SetActive (true);
		}
		else {
			// Computes the time left until the clock next reaches last's time of day, in local
			// time. Example: last 10:30:20, now 14:45:50 gives h 20, m 45 (h 19), s 30 (m 44), so
			// 19:44:30. Equal hours give 24, or 0 when now's minutes and seconds are before last's.
			if(now.Hour > last.Hour)
			{
				h = 24 - now.Hour + last.Hour ;
			}
			else if(now.Hour < last.Hour)
			{
				h = last.Hour - now.Hour;
			}
			else {
				h = now.Minute * 60 + now.Second < last.Minute * 60 + last.Second ? 0 : 24;
			}
		 	
			if(now.Minute > last.Minute)
			{
				m = 60 - now.Minute + last.Minute;
				h--;
			}
			else {
				m = last.Minute - now.Minute;
			}
			if(now.Second > last.Second)
			{
				s = 60 - now.Second + last.Second;
				m--;
				// A borrow from minute zero wraps m to 59 and takes the hour instead.
				if(m < 0)
				{
					m = 59;
					h --;
				}
			}
			else {
				s = last.Second - now.Second;
			}
		}
	}
	
	/// <summary>
	/// Runs until it is stopped: each second it writes the countdown into every unclaimed slot,
	/// then subtracts one second with borrows. The texts are written before the decrement, so the
	/// first frame shows the value CalculateTime computed.
	/// </summary>
	public IEnumerator UpdateSignTime()
	{
		while(true)
		{
			for(int i = dayNum;i < 4;i++)
			{
				// Slot i opens (i - dayNum) days after the next slot. With h 5, m 10, s 0 and
				// dayNum 1, slot 1 shows 05:10:00, slot 2 shows 29:10:00 and slot 3 shows
				// 53:10:00.
				TextDict["txtSign" + i].text = (24 * (i - dayNum) + h).ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
			}
			s--;
			if(s<0)
			{
				s = 59;
				m --;
				if(m < 0)
				{
					m = 59;
					h--;
					// h below zero means the countdown has passed zero, so the next slot's button
					// is enabled and the texts up to it are hidden.
					if(h < 0 && dayNum < 4)
					{
						ButtonDict ["btnSign" + dayNum].gameObject.SetActive (true);
						for(int i = 0;i <= dayNum;i++)
						{
							TextDict["txtSign" + i].gameObject.SetActive(false);
						}
					}
				}
				
			}
			yield return new WaitForSeconds(1.0f);
		}
	}

	/// <summary>
	/// Swaps the bonus panel and the car mount, so one shows exactly when the other is hidden.
	/// </summary>
	void ShowBonus(bool isShow)
	{
		if(isShow)
		{
			CarPos.gameObject.SetActive(false);
			ImgDict[imgBonus].gameObject.SetActive(true);
		}
		else 
		{
			CarPos.gameObject.SetActive(true);	
			ImgDict[imgBonus].gameObject.SetActive(false);
		}
	}
}
