/*
 * Holds scene-wide static settings, a difficulty mode and a Traditional Chinese flag, and turns a
 * recorded time into a coloured grade string. It does this by comparing the time against twelve
 * ascending thresholds. Each threshold has a _YEAR partner, but GetGradeText reads only the
 * thresholds.
 */
using UnityEngine;

/// <summary>
/// Variables definition related to this is shared within scene.
/// </summary>
///
public static class Scene_Common_Variables
{

	/// <summary>
	/// Constatns
	/// </summary>
	///
	// common constants
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___AP       =     3650;
	/// <summary>
	/// The thresholds rise by 730 per grade, from 3650 for A+ to 11680 for D-.
	/// </summary>
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___A        =     4380;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___AM       =     5110;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___BP       =     5840;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___B        =     6570;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___BM       =     7300;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___CP       =     8030;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___C        =     8760;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___CM       =     9490;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___DP       =    10220;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___D        =    10950;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___DM       =    11680;


	/// <summary>
	/// Each _YEAR value times 365 gives the threshold with the same grade, for example 10 × 365 =
	/// 3650 and 32 × 365 = 11680. They rise by 2 as the thresholds rise by 730.
	/// </summary>
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___AP___YEAR  =    10;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___A___YEAR   =    12;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___AM___YEAR  =    14;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___BP___YEAR  =    16;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___B___YEAR   =    18;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___BM___YEAR  =    20;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___CP___YEAR  =    22;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___C___YEAR   =    24;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___CM___YEAR  =    26;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___DP___YEAR  =    28;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___D___YEAR   =    30;
	public const long CONST_DIFFICULTY_GRADE_HARDMODE___DM___YEAR  =    32;

	/// <summary>
	/// Varibles
	/// </summary>
	///
	public static eGameDifficultyMode   m_GameDifficulty;
	public static bool  m_ChineseType_Traditional_Chinese  = false;
	/// <summary>
	/// Functions
	/// </summary>
	///
	public static void GetGradeText(ref string a_strGrade_Out, long a_nRecordTime)
	{
		// The result starts as a grey "?", so a time of 0, or any time above the D- limit of
		// 11680, returns this placeholder.
		a_strGrade_Out = "[808080]?[-]";
		if (a_nRecordTime == 0)
		{
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___AP >= a_nRecordTime)
		{
			// The branches test ascending limits with >=, so the first limit at or above the time
			// wins. For example, 5000 fails 3650 and 4380, passes 5110 and yields A-. A time
			// exactly on a limit, such as 4380, gets that limit's grade, here A.
			a_strGrade_Out = "[00ff00]A+[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___A >= a_nRecordTime)
		{
			a_strGrade_Out = "[00ff00]A[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___AM >= a_nRecordTime)
		{
			a_strGrade_Out = "[00ff00]A-[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___BP >= a_nRecordTime)
		{
			// Each letter keeps one colour prefix across its +, plain and - grades; only the
			// colour and letter change between letter groups.
			a_strGrade_Out = "[ff7f00]B+[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___B >= a_nRecordTime)
		{
			a_strGrade_Out = "[ff7f00]B[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___BM >= a_nRecordTime)
		{
			a_strGrade_Out = "[ff7f00]B-[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___CP >= a_nRecordTime)
		{
			a_strGrade_Out = "[7f00ff]C+[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___C >= a_nRecordTime)
		{
			a_strGrade_Out = "[7f00ff]C[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___CM >= a_nRecordTime)
		{
			a_strGrade_Out = "[7f00ff]C-[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___DP >= a_nRecordTime)
		{
			a_strGrade_Out = "[0000ff]D+[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___D >= a_nRecordTime)
		{
			a_strGrade_Out = "[0000ff]D[-]";
		}
		else if (CONST_DIFFICULTY_GRADE_HARDMODE___DM >= a_nRecordTime)
		{
			a_strGrade_Out = "[0000ff]D-[-]";
		}
	}
}

#region Game
public enum eGameDifficultyMode
{
	/// <summary>
	/// Normal is 0, which is the value m_GameDifficulty holds before any assignment.
	/// </summary>
	Normal = 0,
	Hard
}
#endregion
