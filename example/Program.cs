using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts the game: builds the scene, runs its first frame, then takes one typed line at a time
/// (`OBJECT METHOD [ARG]` or `frames N`) and prints the screen after each. The save files go to
/// the folder given as the first argument, else to ./save.
/// </summary>
public class Program
{
	public static void Main( string[] a_vArgs )
	{
		Application.persistentDataPath = Path.GetFullPath( 0 < a_vArgs.Length ? a_vArgs[0] : "save" );
		Directory.CreateDirectory( Application.persistentDataPath );

		Game_Scene t_Scene = new Game_Scene();
		t_Scene.Build();
		t_Scene.Activate();
		EngineLoop.RunFrame();

		Console.WriteLine( "Save folder: " + Application.persistentDataPath );
		Console.Write( t_Scene.Screen() );

		string t_strLine;
		while( null != ( t_strLine = Console.ReadLine() ) )
		{
			if( "" == t_strLine.Trim() )
			{
				continue;
			}

			Console.WriteLine( "> " + t_strLine );
			string t_strResult = t_Scene.Command( t_strLine );
			if( "" != t_strResult )
			{
				Console.WriteLine( t_strResult );
			}
			Console.Write( t_Scene.Screen() );
		}
	}
}
