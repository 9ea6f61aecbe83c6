/*
 * Checks starting a game and the save files it reads and writes. Tests call Start_Game, sometimes
 * twice to act as a restart, and inspect the scene's labels, buttons and music, the Save data and
 * the files under m_strFolder. The main and backup save files, their HARD-mode counterparts and
 * the separate difficulty file are written or damaged directly on disk to check what the next
 * start reads. Start_From_Save is given a callback that sets the language on a save object, and
 * the culture tests set CultureInfo.CurrentUICulture before starting.
 */
using System.Globalization;
using System.IO;
using GameLogic;
using Xunit;

public class Start_And_Save_Tests : Game_Test
{
	// job 1
	[Fact]
	public void Start_Inits_Loads_A_New_Game_And_Shows_It()
	{
		Start_Game();

		// A new game must be ready, show the default labels, play the main track at full volume
		// and have no window open.
		Assert.True( m_Scene.m_GAMELOGIC.GetComponent<GameLogicData>().IsReady() );
		Assert.Equal( "2014-01-01", Text( "Date_Label" ) );
		Assert.Equal( "My Company", Text( "Company_Label_Default" ) );
		Assert.Equal( "Rank", Text( "Rank_Label" ) );
		Assert.True( Shown( "FastTimeMode_Btn" ) );
		Assert.True( Music( "BGM_GameMain" ).isPlaying );
		Assert.Equal( 1f, Music( "BGM_GameMain" ).volume );
		Assert.False( OnOff.IsVisible_Window() );
	}

	// job 2
	[Fact]
	public void A_Changed_Setting_Saved_Comes_Back_At_The_Next_Start()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		// No explicit save call follows, yet the second Start_Game reads Spanish back, so choosing
		// the language must persist it.
		Tap( "Window_Company OnChangeLocalization_Spanish Lang_Spanish_Btn" );

		Start_Game();

		Assert.Equal( (int)eGameLanguage.Spanish, Save.m_S_Language );
		Assert.Equal( "Noticias", Text( "News_Title_Label" ) );
	}

	[Fact]
	public void The_Backup_Is_Read_When_The_Main_File_Is_Missing_Or_Broken()
	{
		Start_Game();
		Save.m_S_Rank = 7;
		// GameSaveFile(true) writes the rank of 7 so that the later starts have something to
		// restore.
		m_Scene.m_GAMELOGIC.GetComponent<GameLogicData>().GameSaveFile( true );

		// With the main file deleted, the rank still comes from the backup.
		File.Delete( Path.Combine( m_strFolder, "TC_SaveFile_Main.dat" ) );
		Start_Game();
		Assert.Equal( 7u, Save.m_S_Rank );

		// A three-byte main file cannot be read, so the start again falls back to the backup.
		File.WriteAllBytes( Path.Combine( m_strFolder, "TC_SaveFile_Main.dat" ), new byte[] { 1, 2, 3 } );
		Start_Game();
		Assert.Equal( 7u, Save.m_S_Rank );

		// With both files gone, a new game begins at rank 1.
		File.Delete( Path.Combine( m_strFolder, "TC_SaveFile_Main.dat" ) );
		File.Delete( Path.Combine( m_strFolder, "TC_SaveFile_Bak.dat" ) );
		Start_Game();
		Assert.Equal( 1u, Save.m_S_Rank );
	}

	[Fact]
	public void Hard_Mode_Saves_Under_The_HARD_Names_That_Can_Be_Deleted()
	{
		// Difficulty is set before the start, so the save that follows goes to the _HARD names and
		// the plain main file is never created.
		Scene_Common_Variables.m_GameDifficulty = eGameDifficultyMode.Hard;
		Start_Game();
		GameLogicData_DifficultyData t_Difficulty = m_Scene.m_GAMELOGIC.GetComponent<GameLogicData_DifficultyData>();
		Assert.False( t_Difficulty.IsExist_HARDMODE_SAVEFILE() );

		m_Scene.m_GAMELOGIC.GetComponent<GameLogicData>().GameSaveFile( true );

		Assert.True( File.Exists( Path.Combine( m_strFolder, "TC_SaveFile_Main_HARD.dat" ) ) );
		Assert.True( File.Exists( Path.Combine( m_strFolder, "TC_SaveFile_Bak_HARD.dat" ) ) );
		Assert.False( File.Exists( Path.Combine( m_strFolder, "TC_SaveFile_Main.dat" ) ) );
		Assert.True( t_Difficulty.IsExist_HARDMODE_SAVEFILE() );
		t_Difficulty.Delete_HARDMODE_SAVEFILE();
		Assert.False( t_Difficulty.IsExist_HARDMODE_SAVEFILE() );
	}

	// job 3
	[Fact]
	public void The_Difficulty_File_Is_Saved_Read_At_Start_And_Deleted()
	{
		Start_Game();
		GameLogicData_DifficultyData t_Difficulty = m_Scene.m_GAMELOGIC.GetComponent<GameLogicData_DifficultyData>();
		Assert.False( t_Difficulty.IsExistGameDifficultyFile() );
		// Before any difficulty file exists, loading returns false.
		Assert.False( t_Difficulty.GameDifficultyLoadFile() );

		Scene_Common_Variables.m_GameDifficulty = eGameDifficultyMode.Hard;
		t_Difficulty.GameDifficultySaveFile();
		// Hard is saved, then the static is set back to Normal, so the restart can only get Hard
		// by reading the file.
		Scene_Common_Variables.m_GameDifficulty = eGameDifficultyMode.Normal;

		Start_Game();
		Assert.Equal( eGameDifficultyMode.Hard, Scene_Common_Variables.m_GameDifficulty );
		Assert.True( Shown( "THIS_IS_HARD_MODE_BTN" ) );

		t_Difficulty = m_Scene.m_GAMELOGIC.GetComponent<GameLogicData_DifficultyData>();
		t_Difficulty.DeleteGameDifficultyFile();
		Assert.False( t_Difficulty.IsExistGameDifficultyFile() );
	}

	[Fact]
	public void A_Broken_Difficulty_File_Reads_As_False()
	{
		Start_Game();
		// A one-character file is not a valid difficulty file, so loading it must return false
		// rather than throw.
		File.WriteAllText( Path.Combine( m_strFolder, "TC_SaveFile_Difficulty.dat" ), "x" );

		Assert.False( m_Scene.m_GAMELOGIC.GetComponent<GameLogicData_DifficultyData>().GameDifficultyLoadFile() );
	}

	// job 12
	[Fact]
	public void The_Saved_Language_Is_Used_At_Start()
	{
		// The saved language wins at start: the news title uses it and its button gets the
		// selected-item colour.
		Start_From_Save( a_Save => a_Save.m_S_Language = (int)eGameLanguage.Chinese_Traditional );

		Assert.Equal( "新聞", Text( "News_Title_Label" ) );
		Assert.Equal( GameCommonStruct.CONST_COLOR___SELECTEDITEM, Find( "Lang_Chinese_Traditional_Btn" ).GetComponent<UISprite>().color );
	}

	[Theory]
	[InlineData( "ko-KR", "뉴스", 0 )]
	[InlineData( "zh-CN", "新闻", 4 )]
	[InlineData( "fr-FR", "News", 0 )]
	public void Without_A_Saved_Language_The_System_Language_Picks_One( string a_strCulture, string a_strNews, int a_nSaved )
	{
		// No language is saved, so the UI culture decides. ko-KR gives its own title with a saved
		// value of 0, zh-CN gives a saved value of 4, and fr-FR falls back to the English title
		// with 0.
		CultureInfo.CurrentUICulture = new CultureInfo( a_strCulture );

		Start_Game();

		Assert.Equal( a_strNews, Text( "News_Title_Label" ) );
		Assert.Equal( a_nSaved, Save.m_S_Language );
	}
}
