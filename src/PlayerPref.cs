/// <summary>
/// Shared static state; Program fills MissionNo and IsComeFromMenu from its arguments.
/// </summary>
public static class PlayerPref
{
	public static int TotalDoller;
	public static int TotalMedal;
	public static int MissionNo;
	public static bool IsComeFromMenu;
}
