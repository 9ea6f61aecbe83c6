using System;
using System.Globalization;
using System.IO;
using GameLogic;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, its own save folder, Normal difficulty and an English
/// machine, and starts the game through the start's own scene.
/// </summary>
public class Game_Test : IDisposable
{
	protected Game_Scene m_Scene;
	protected string m_strFolder = Path.Combine( Path.GetTempPath(), "game_test_" + Guid.NewGuid().ToString( "N" ) );

	public Game_Test()
	{
		EngineLoop.Clear();
		Directory.CreateDirectory( m_strFolder );
		Application.persistentDataPath = m_strFolder;
		Scene_Common_Variables.m_GameDifficulty = eGameDifficultyMode.Normal;
		StaticDataSingleton.m_bGameUse_ScrollOptimizationMode = false;
		CultureInfo.CurrentUICulture = new CultureInfo( "en-US" );
	}

	public void Dispose()
	{
		EngineLoop.Clear();
		Directory.Delete( m_strFolder, true );
	}

	/// <summary>
	/// Builds the scene; a_Before may change it as the Inspector would before it wakes.
	/// </summary>
	protected Game_Scene Start_Game( Action<Game_Scene> a_Before = null )
	{
		EngineLoop.Clear();
		m_Scene = new Game_Scene();
		m_Scene.Build();
		if( null != a_Before )
			a_Before( m_Scene );
		m_Scene.Activate();
		EngineLoop.RunFrame();
		return m_Scene;
	}

	/// <summary>
	/// Starts a game, lets a_Change set the saved game, saves it and starts again from that save.
	/// </summary>
	protected Game_Scene Start_From_Save( Action<GameLogicData_LoadSave> a_Change )
	{
		Start_Game();
		a_Change( Save );
		m_Scene.m_GAMELOGIC.GetComponent<GameLogicData>().GameSaveFile( false );
		return Start_Game();
	}

	protected GameLogicData_LoadSave Save
	{
		get { return m_Scene.m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>(); }
	}

	protected GameOnOffManager OnOff
	{
		get { return m_Scene.m_GAMELOGIC.GetComponent<GameOnOffManager>(); }
	}

	protected GameObject Find( string a_strName )
	{
		GameObject t_Object = m_Scene.Find( a_strName );
		Assert.NotNull( t_Object );
		return t_Object;
	}

	protected bool Shown( string a_strName )
	{
		return Find( a_strName ).activeInHierarchy;
	}

	protected string Text( string a_strName )
	{
		return Find( a_strName ).GetComponent<UILabel>().text;
	}

	protected void Tap( string a_strLine )
	{
		Assert.Equal( "", m_Scene.Command( a_strLine ) );
	}

	protected string Last_Sound
	{
		get { return NGUITools.soundSource.lastOneShotClip.name; }
	}

	protected AudioSource Music( string a_strName )
	{
		return Find( a_strName ).GetComponent<AudioSource>();
	}
}
