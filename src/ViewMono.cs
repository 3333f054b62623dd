using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ViewMono : MonoBehaviour
{
	protected Dictionary<string, Button> ButtonDict = new Dictionary<string, Button>();
	protected Dictionary<string, Text> TextDict = new Dictionary<string, Text>();
	protected Dictionary<string, Image> ImgDict = new Dictionary<string, Image>();
	// The presenter on the same object takes what OnSendMessage sends.
	public System.Action<ViewEvent, object> Presenter;

	protected virtual void Awake()
	{
		// Every Button, Text and Image below the view, active or not, by its object's name.
		foreach (Button button in gameObject.GetComponentsInChildren<Button>(true))
		{
			ButtonDict[button.gameObject.name] = button;
			button.onClick.AddListener(() => HandButton(button.gameObject));
		}
		foreach (Text text in gameObject.GetComponentsInChildren<Text>(true))
		{
			TextDict[text.gameObject.name] = text;
		}
		foreach (Image image in gameObject.GetComponentsInChildren<Image>(true))
		{
			ImgDict[image.gameObject.name] = image;
		}
	}

	// No button is shared by all views, so none is handled here.
	protected virtual bool HandButton(GameObject btn)
	{
		return false;
	}

	protected void OnSendMessage(ViewEvent ve, object o)
	{
		if (Presenter != null)
		{
			Presenter(ve, o);
		}
	}

	public virtual void ShowPanel()
	{
		gameObject.SetActive(true);
	}

	public virtual void HidePanel()
	{
		gameObject.SetActive(false);
	}
}
