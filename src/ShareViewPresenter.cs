/// <summary>
/// Presents the share panel and caches its view when the panel initializes. ShowPanelAndMore shows
/// the panel and then hides its yes/no part. Execute turns the Game1 and Game2 events into store
/// download requests.
/// </summary>
public class ShareViewPresenter : ViewPresenterMono<ShareViewPresenter, ShareView>
{

    private ShareView shareView;

    public ShareViewPresenter()
    {

    }
    protected override void InitPanel()
    {
        base.InitPanel();
        // Cached here, so ShowPanelAndMore needs InitPanel to have run first.
        shareView = ViewComponent;
    }


    public void ShowPanelAndMore()
    {
        ShowPanel();
        shareView.HideYesNo();
    }


    protected override void Execute(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Game1:
                GameManager.OpenDownload("com.racing.in.car.d");
                break;
            case ViewEvent.Game2:
                GameManager.OpenDownload("com.racing.in.bar.c");
                break;
            default:
                // Any other event throws here, so the click sound plays only for the two game
                // events.
                throw new System.ArgumentOutOfRangeException();
        }
        SoundManager.Instance.PlayAudio("click");
    }

}
