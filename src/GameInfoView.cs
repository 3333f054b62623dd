/*
 * Fills the in-race HUD with the best lap time, the lap and car totals, and the time limits for
 * the star ratings. Awake copies the named widgets out of the inherited ImgDict and TextDict into
 * public fields, so other code can write them directly, then attaches GameInfoViewPresenter.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameInfoView : ViewMono 
{
	[HideInInspector]
	public Image imgFuel;
	[HideInInspector]
	public Text txtCurrentSpeed;
	[HideInInspector]
	public	Text txtCarsNum;
	[HideInInspector]
	public Text txtRank;
	[HideInInspector]
	public Text txtLap;
	private string txtLapNum = "txtLapNum";
	[HideInInspector]
	public Text txtMinute;
	[HideInInspector]
	public Text txtSecond;
	[HideInInspector]
	public Text txtMilliSecond;
	[HideInInspector]
	public Text txtBestMinute;
	[HideInInspector]
	public Text txtBestSecond;
	[HideInInspector]
	public Text txtBestMilliSecond;
	[HideInInspector]
	public Text txtFlyTime;
	private string txtThreeStar = "txtThreeStar";
	private string txtTwoStar = "txtTwoStar";
	private string txtOneStar = "txtOneStar";
	[HideInInspector]
	public Text txtSafeTime;
	[HideInInspector]
	public Text txtFullTime;

	private Vector3 propPos;
	private Vector3 propScale;
	/// <summary>
	/// The fields are read from the inherited dictionaries right after base.Awake, so each key must
	/// name a widget registered there.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		imgFuel = ImgDict ["imgFuel"];
		txtCurrentSpeed = TextDict ["txtCurrentSpeed"];
		txtRank = TextDict ["txtRank"];
		txtCarsNum = TextDict ["txtCarsNum"];
		txtLap = TextDict ["txtLap"];
		txtMinute = TextDict ["txtMinute"];
		txtSecond = TextDict ["txtSecond"];
		txtMilliSecond = TextDict ["txtMilliSecond"];
		txtBestMinute = TextDict ["txtBestMinute"];
		txtBestSecond = TextDict ["txtBestSecond"];
		txtBestMilliSecond = TextDict ["txtBestMilliSecond"];
		txtSafeTime = TextDict ["txtSafeTime"];
		txtFlyTime = TextDict ["txtFlyTime"];
		txtFullTime = TextDict ["txtFullTime"];
		this.gameObject.AddComponent<GameInfoViewPresenter> ();
	}
	/// <summary>
	/// Best-time parts get two-digit padding and a trailing colon on minutes and seconds, so 1, 5,
	/// 37 shows 01:05:37. Car and lap totals get a leading slash so they read as current/total.
	/// </summary>
	public void Show(float min,float second,float millisecond,int lap,int carNum,int lapNum)
	{
		txtBestMinute.text = min.ToString("00") + ":";
		txtBestSecond.text = second.ToString("00") + ":";
		txtBestMilliSecond.text = millisecond.ToString("00");
		txtCarsNum.text = "/" + carNum;
		TextDict[txtLapNum].text = "/" + lapNum;
		txtLap.text = lap.ToString();
	}

	/// <summary>
	/// index picks the three-, two- or one-star label and makes it visible; for any other value the
	/// time is computed but nothing is shown.
	/// </summary>
	public  void ShowLimitTime(float time,int index)
	{
		// The cast applies to time before dividing, so this is whole-minute integer division.
		// 125.37 gives mi 2, se 5.37, sec 5 and mil 37 hundredths.
		int mi = (int)time / 60;
		float se = time - mi * 60;
		int sec = (int)se;
		float mil = (se - sec) * 100;
		switch(index)
		{
		case 3:
			TextDict[txtThreeStar].text = mi.ToString("00") + ":" + sec.ToString("00") + ":" + mil.ToString("00");
			TextDict[txtThreeStar].gameObject.SetActive(true);
			break;
		case 2:
			TextDict[txtTwoStar].text = mi.ToString("00") + ":" + sec.ToString("00") + ":" + mil.ToString("00");
			TextDict[txtTwoStar].gameObject.SetActive(true);
			break;
		case 1:
			TextDict[txtOneStar].text = mi.ToString("00") + ":" + sec.ToString("00") + ":" + mil.ToString("00");
			TextDict[txtOneStar].gameObject.SetActive(true);
			break;
		}
	}
	
}
