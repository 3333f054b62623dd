using UnityEngine;

public static class GameManager
{
	// Opens the store page of the app with this id.
	public static void OpenDownload(string id)
	{
		Application.OpenURL("market://details?id=" + id);
	}
}
