using P31RestKit;
using UnityEngine;
using GameLogic;


namespace GameLogic
{
	public class GameLogicData_DifficultyData : MonoBehaviour
	{
		/// <summary>
		/// TC_SaveFile_Main_HARD.dat.  April Fool's 전용.
		/// 그리고 TC_SaveFile_Bak_HARD.dat
		/// </summary>
		public bool IsExist_HARDMODE_SAVEFILE ()
		{
			// True if either of the two files is present; both need not exist.
			if (ES2.Exists ("TC_SaveFile_Main_HARD.dat") || ES2.Exists ("TC_SaveFile_Bak_HARD.dat")) {
				// 파일이 하나라도 존재하면
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// April Fool's 전용.  TC_SaveFile_Main_HARD.dat, TC_SaveFile_Bak_HARD.dat 삭제.
		/// </summary>
		public void Delete_HARDMODE_SAVEFILE ()
		{
			ES2.Delete ("TC_SaveFile_Main_HARD.dat");
			ES2.Delete ("TC_SaveFile_Bak_HARD.dat");
		}

		/// <summary>
		/// 난이도 파일이 존재하는가?.
		/// </summary>
		public bool IsExistGameDifficultyFile ()
		{
			if (ES2.Exists ("TC_SaveFile_Difficulty.dat"))
			{
				// 파일이 존재하면
				return true;
			}
			
			return false;
		}

		public void DeleteGameDifficultyFile ()
		{
			ES2.Delete ("TC_SaveFile_Difficulty.dat");
		}

		/// <summary>
		/// 난이도 설정 파일을 불러 온다
		/// </summary>
		/// <returns><c>true</c>, 성공, <c>false</c> 실패</returns>
		public bool GameDifficultyLoadFile ()
		{
			string _filename = "TC_SaveFile_Difficulty.dat";

			bool _result = false;
			ES2Reader _reader = null;

			try
			{
				// Checking first lets a missing file return false without throwing; any other read
				// or parse failure also yields false through the catch.
				if (!ES2.Exists(_filename))
				{
					return false;
				}

				_reader	= ES2Reader.Create(_filename);

				_result = this.gameObject.GetComponent<GameLogicData_DifficultyData_LoadSave>().Load(ref _reader);	// 로드

				_reader.Dispose();
			}
			catch
			{
				// When Load throws, the reader is released here before returning.
				if (null != _reader)
					_reader.Dispose();
				return false;
			}

			return _result;
		}

		/// <summary>
		/// 난이도 설정 파일을 저장한다.
		/// </summary>
		public void GameDifficultySaveFile ()
		{
			string _filename = "TC_SaveFile_Difficulty.dat";
			ES2Writer _writer = null;

			try
			{
				_writer	= ES2Writer.Create (_filename);

				this.gameObject.GetComponent<GameLogicData_DifficultyData_LoadSave>().Save(ref _writer);	// save

				// Nothing reaches disk until this call, and exceptions are swallowed, so a failed
				// save leaves any earlier file as it was and the caller is not told.
				_writer.Save (false);	// Overwriting any existing file	기존 파일이 있으면 덮어 씌운다.
			}
			catch
			{
			}
			finally
			{
				if (null != _writer)
					_writer.Dispose();
			}
		}

		private void Awake()
		{
			// The load and save methods fetch this companion component on every call and never
			// null-check it, so Awake guarantees it exists before Init runs the first load.
			if (null == this.gameObject.GetComponent<GameLogicData_DifficultyData_LoadSave>())
			{
				this.gameObject.AddComponent<GameLogicData_DifficultyData_LoadSave>();
			}

			Init();
		}

		/// <summary>
		/// 초기화
		/// </summary>	
		public void Init()
		{
			if (true == IsExistGameDifficultyFile())
			{
				// 난이도 파일이 있으면
				if (GameDifficultyLoadFile() == false)
				{
				}
			}
		}
		
		private void Start()
		{
		}
		
		private void Update()
		{
		}
		
	}
}
