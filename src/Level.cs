/// <summary>
/// Plain data for one level, as UILevel.UpdateInfo takes it.
/// </summary>
public class Level
{
	public int Index;
	public string Name;
	public int Star;
	public bool Lock;
}
