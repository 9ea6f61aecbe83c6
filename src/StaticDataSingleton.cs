using UnityEngine;

/// <summary>
/// Switches shared by every scene of the game.
/// </summary>
public class StaticDataSingleton
{
	public static bool m_bDebugLogMode = false;
	/// <summary>
	/// Set from the saved scroll setting by Window_Company_Setup.
	/// </summary>
	public static bool m_bGameUse_ScrollOptimizationMode = false;
}
