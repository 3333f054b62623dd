/*
 * Base presenter sharing an object with its view: Awake stores it as the type's Instance, the last
 * to wake winning, and hooks Execute to the view so its events reach the subclass override.
 */
using UnityEngine;

public class ViewPresenterMono<TPresenter, TView> : MonoBehaviour
	where TPresenter : ViewPresenterMono<TPresenter, TView>
	where TView : ViewMono
{
	public static TPresenter Instance;
	protected TView ViewComponent;

	protected virtual void Awake()
	{
		Instance = (TPresenter)this;
		InitPanel();
	}

	protected virtual void InitPanel()
	{
		ViewComponent = GetComponent<TView>();
		ViewComponent.Presenter = Execute;
	}

	protected virtual void Execute(ViewEvent ve, object o)
	{
	}

	public virtual void ShowPanel()
	{
		ViewComponent.ShowPanel();
	}

	public virtual void HidePanel()
	{
		ViewComponent.HidePanel();
	}
}
