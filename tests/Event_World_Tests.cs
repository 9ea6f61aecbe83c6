/*
 * Drives the two event worlds frame by frame through the shared game harness. In the Rotary world
 * a sphere is shot only at the board's top speed, flies, locks to the board through a fixed joint
 * and is reset. In the Zoltar world the light and crystal turn while the candle and the glow
 * colour flicker.
 */
using UnityEngine;
using Xunit;

public class Event_World_Tests : Game_Test
{
	// job 20
	[Fact]
	public void The_Sphere_Is_Shot_At_Top_Speed_Flies_A_Second_And_Locks_To_The_Board()
	{
		Start_Game();
		Tap( "UI_Event_Handler OnPress_EventPointArea EventArea_000" );
		// 130 frames let the board reach top speed. The next test shows that a shot after only 10
		// frames is refused.
		EngineLoop.RunFrames( 130 );

		Tap( "Rotary_Sphere Do_Shoot" );
		Assert.True( Shown( "Effect_Shooting" ) );
		// 58 frames after the shot the joint is still empty, and by 60 it holds the sphere. The
		// sphere then sits at x 0, z -1, and the board no longer reports top speed.
		EngineLoop.RunFrames( 58 );
		Assert.Null( Find( "Rotary_PlanBG" ).GetComponent<FixedJoint>().connectedBody );

		EngineLoop.RunFrames( 2 );
		Transform t_Sphere = Find( "Rotary_Sphere" ).transform;
		Assert.Same( t_Sphere.GetComponent<Rigidbody>(), Find( "Rotary_PlanBG" ).GetComponent<FixedJoint>().connectedBody );
		Assert.Equal( 0f, t_Sphere.position.x );
		Assert.Equal( -1f, t_Sphere.position.z );
		Assert.InRange( t_Sphere.position.y, 100f, 350f );
		Assert.False( Find( "Rotary_PlanBG" ).GetComponent<EventWorld_Rotary_PlanBG>().IsMaxSpeed() );
		Assert.Contains( "joint  Rotary_PlanBG holds Rotary_Sphere", m_Scene.Screen() );
	}

	[Fact]
	public void The_Sphere_Is_Refused_Below_Top_Speed_And_While_One_Is_Held_Until_Reset()
	{
		Start_Game();
		Tap( "UI_Event_Handler OnPress_EventPointArea EventArea_000" );
		Transform t_Sphere = Find( "Rotary_Sphere" ).transform;
		FixedJoint t_Joint = Find( "Rotary_PlanBG" ).GetComponent<FixedJoint>();

		Tap( "Rotary_Sphere Do_Shoot" );
		EngineLoop.RunFrames( 10 );
		// A refused shot leaves the sphere at its parked x of -500 and shows no shooting effect.
		Assert.Equal( -500f, t_Sphere.position.x );
		Assert.False( Shown( "Effect_Shooting" ) );

		EngineLoop.RunFrames( 120 );
		// A dummy Rigidbody fills the joint so that a sphere counts as held, and that blocks the
		// next shot even at top speed.
		t_Joint.connectedBody = new GameObject( "Other" ).AddComponent<Rigidbody>();
		Tap( "Rotary_Sphere Do_Shoot" );
		EngineLoop.RunFrames( 10 );
		Assert.Equal( -500f, t_Sphere.position.x );

		// Reset empties the joint and hides the sphere's mesh.
		Tap( "Rotary_Sphere Do_Reset" );
		Assert.Null( t_Joint.connectedBody );
		Assert.False( t_Sphere.GetComponent<MeshRenderer>().enabled );
	}

	// job 21
	[Fact]
	public void The_Zoltar_World_Turns_Its_Light_And_Crystal_And_Flickers()
	{
		Start_Game();
		Tap( "UI_Event_Handler OnPress_EventPointArea EventArea_001" );
		EngineLoop.RunFrames( 59 );

		Quaternion t_Light = Find( "Zoltar_Directional_Light" ).transform.rotation;
		// Only y and w are compared, to 3 places. A 30 degree turn about up gives y = sin 15° ≈
		// 0.2588 and w = cos 15° ≈ 0.9659.
		Quaternion t_Expected = Quaternion.AngleAxis( 30f, Vector3.up );
		Assert.Equal( t_Expected.y, t_Light.y, 3 );
		Assert.Equal( t_Expected.w, t_Light.w, 3 );
		Quaternion t_Crystal = Find( "Zoltar_Crystal" ).transform.rotation;
		Assert.Equal( Quaternion.AngleAxis( 45f, Vector3.up ).y, t_Crystal.y, 3 );
		Assert.InRange( Find( "Zoltar_Candle" ).GetComponent<Light>().intensity, 1.5f, 1.85f );

		GlowColorAnimation t_Glow = Find( "Zoltar_Crystal" ).GetComponent<GlowColorAnimation>();
		Color t_Color = t_Glow.glowMaterial.GetColor( "_GlowColorMult" );
		Assert.InRange( t_Color.r, 0.1f, 1f );
		Assert.Equal( 1f, t_Color.b );
	}
}
