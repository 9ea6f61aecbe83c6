/*
 * Checks the custom sound manager through the game's test harness. Each test starts a fresh game
 * with Start_Game, plays effects through OnOff.Spawn_SoundEffect or music through the Sound
 * property, and advances time with EngineLoop.RunFrames. It then reads back the last one-shot
 * volume, the last sound name or the state of named music sources.
 */
using GameLogic;
using UnityEngine;
using Xunit;

public class Sound_Tests : Game_Test
{
	/// <summary>
	/// Fetched on every read rather than cached, so it follows whatever m_Scene holds at the time.
	/// </summary>
	GameWorld_CustomSoundManager Sound
	{
		get { return m_Scene.m_SoundManager.GetComponent<GameWorld_CustomSoundManager>(); }
	}

	float Last_Volume
	{
		get { return NGUITools.soundSource.lastOneShotVolume; }
	}

	// job 18
	[Fact]
	public void Quick_Pickups_Fall_In_Volume_And_Reset_After_Half_A_Second()
	{
		Start_Game();

		float[] t_vVolumes = new float[6];
		for( int i = 0; i < 6; i++ )
		{
			// Even indices spawn the diamond sound and odd ones the cash register, so two effect
			// types share one falling volume run, and the sixth spawn ends on Cash_Register.
			OnOff.Spawn_SoundEffect( 0 == i % 2 ? eGameSoundEffectType.World_Get_Diamond : eGameSoundEffectType.Cash_Register );
			t_vVolumes[i] = Last_Volume;
		}
		// Each quick spawn steps the volume down until it bottoms out at 0.2, as the fifth and
		// sixth values show.
		Assert.Equal( new float[] { 1.0f, 0.7f, 0.5f, 0.3f, 0.2f, 0.2f }, t_vVolumes );
		Assert.Equal( "Cash_Register", Last_Sound );

		// 29 frames after the burst the run still holds, so the next effect stays at the floor of
		// 0.2.
		EngineLoop.RunFrames( 29 );
		OnOff.Spawn_SoundEffect( eGameSoundEffectType.World_Get_Money_Low );
		Assert.Equal( 0.2f, Last_Volume );

		// 31 frames after the previous spawn the volume is back at 1.0.
		EngineLoop.RunFrames( 31 );
		OnOff.Spawn_SoundEffect( eGameSoundEffectType.World_Get_Research );
		Assert.Equal( 1.0f, Last_Volume );
	}

	[Fact]
	public void Plain_Effects_Play_At_Full_Volume_And_Pairs_Pick_One_Of_Two()
	{
		Start_Game();
		OnOff.Spawn_SoundEffect( eGameSoundEffectType.World_Get_Diamond );

		OnOff.Spawn_SoundEffect( eGameSoundEffectType.Button_Tab );
		Assert.Equal( "TabButton", Last_Sound );
		Assert.Equal( 1.0f, Last_Volume );

		OnOff.Spawn_SoundEffect( eGameSoundEffectType.Rotary_Fire );
		// Rotary_Fire maps to two clips, so only membership in the pair can be asserted.
		Assert.Contains( Last_Sound, new string[] { "Rotary_Fire_00", "Rotary_Fire_01" } );
	}

	// job 19
	[Fact]
	public void A_New_Track_Fades_The_Old_One_Out_Then_Starts()
	{
		Start_Game();

		// Switching away from GameMain fades it. At 90 frames it is at half volume, to two
		// decimals, and the new track has not started. By 181 frames the old track is stopped and
		// Global_Farm plays at full volume.
		Sound.Set_BGM( eGameBGMType.Global_Farm );
		EngineLoop.RunFrames( 90 );
		Assert.Equal( 0.5f, Music( "BGM_GameMain" ).volume, 2 );
		Assert.False( Music( "BGM_Global_Farm" ).isPlaying );

		EngineLoop.RunFrames( 91 );
		Assert.False( Music( "BGM_GameMain" ).isPlaying );
		Assert.True( Music( "BGM_Global_Farm" ).isPlaying );
		Assert.Equal( 1.0f, Music( "BGM_Global_Farm" ).volume );
	}

	[Fact]
	public void The_Same_Track_Does_Not_Restart_And_Pause_Resumes()
	{
		Start_Game();

		// Requesting the track already playing leaves it at full volume instead of starting a
		// fade.
		Sound.Set_BGM( eGameBGMType.GameMain );
		EngineLoop.RunFrames( 30 );
		Assert.Equal( 1.0f, Music( "BGM_GameMain" ).volume );

		Sound.Pause_BGM();
		Assert.False( Music( "BGM_GameMain" ).isPlaying );
		Sound.Resume_BGM();
		Assert.True( Music( "BGM_GameMain" ).isPlaying );
	}

	[Fact]
	public void With_Music_Off_A_Request_Is_Only_Kept_For_When_It_Is_Turned_On()
	{
		Start_Game();
		Sound.Set_BGM( eGameBGMType.Zoltar );
		// Music is turned off by changing the saved flag and then notifying the manager through
		// Changed_UseBGM.
		Save.m_S_UseBGMSound = false;
		Sound.Changed_UseBGM();
		Assert.False( Music( "BGM_GameMain" ).isPlaying );

		// A request made while music is off still does not play after 200 frames. It starts only
		// one frame after music is turned back on.
		Sound.Set_BGM( eGameBGMType.Global_Lab );
		EngineLoop.RunFrames( 200 );
		Assert.False( Music( "BGM_Global_Lab" ).isPlaying );

		Save.m_S_UseBGMSound = true;
		Sound.Changed_UseBGM();
		EngineLoop.RunFrame();
		Assert.True( Music( "BGM_Global_Lab" ).isPlaying );
	}
}
