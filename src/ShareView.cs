/*
 * Awake adds the presenter and hides the panel. btnGame1 and btnGame2 reach the presenter as
 * events, btnBack hides the panel directly, and other names fall to the base, which handles none.
 */
using UnityEngine;

public class ShareView : ViewMono
{
	protected override void Awake()
	{
		base.Awake();
		this.gameObject.AddComponent<ShareViewPresenter>();
		// Hidden until the garage's Share opens it.
		HidePanel();
	}

	protected override bool HandButton(GameObject btn)
	{
		switch (btn.name)
		{
		case "btnGame1":
			OnSendMessage(ViewEvent.Game1, null);
			break;
		case "btnGame2":
			OnSendMessage(ViewEvent.Game2, null);
			break;
		case "btnBack":
			HidePanel();
			break;
		default:
			return base.HandButton(btn);
		}
		return true;
	}

	public void HideYesNo()
	{
		ImgDict["imgYesNo"].gameObject.SetActive(false);
	}
}
