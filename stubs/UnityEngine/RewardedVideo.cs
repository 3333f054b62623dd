// Stand-in for the rewarded-video ad service: the ad prints one line and is watched to the end.
public static class RewardedVideo
{
    public static void Show(System.Action<bool> finished)
    {
        System.Console.WriteLine("ad: rewarded video");
        finished(true);
    }
}
