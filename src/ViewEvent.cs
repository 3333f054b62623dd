/// <summary>
/// Lists the UI actions that presenters switch on. Sign is pinned to zero and each later member
/// takes the next integer, so inserting one shifts all later values.
/// </summary>
public enum ViewEvent
{
    Sign = 0,
    MoreGame,
    Back,
    Next,
    LoadScene,
    Exit,
    Rate,
    Share,
    Rank,
    Achievement,
    Set,
    FreeCoins,
    FreeTickets,

    /// <summary>
    /// These two are the only events the share presenter handles.
    /// </summary>
    Game1,
    Game2,

    PreCar,
    NextCar,
    BuyCar,

    ShowColor,
    ChangeColor,
    ColorRest,
    ApplyColor,

    Upgrade,

    Bonus,

    Sound,
    Blur,
    CameraChange,
    ControlChange,
    MusicVolueChange,
    SoundVolueChange,
    GroyChange,
    Locked,

    SelectedLevel,
    SelectedMap,

    Resume,
    Restart,
    Menu,
    Left,
    Right,
    Brake,
    Pause,
    Full,
    Horn,
}
