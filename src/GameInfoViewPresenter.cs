// The HUD sends no event: the base presenter is all it needs.
public class GameInfoViewPresenter : ViewPresenterMono<GameInfoViewPresenter, GameInfoView>
{
}
