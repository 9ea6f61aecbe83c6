/*
 * Writes the static game difficulty as one int and reads it back by casting to
 * eGameDifficultyMode. Load reads exactly what Save wrote and returns true unless the read throws.
 */
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// The difficulty file's content: Scene_Common_Variables.m_GameDifficulty.
    /// </summary>
    public class GameLogicData_DifficultyData_LoadSave : MonoBehaviour
    {
        public bool Load(ref ES2Reader a_Reader)
        {
            Scene_Common_Variables.m_GameDifficulty = (eGameDifficultyMode)a_Reader.Read<int>();

            return true;
        }

        public void Save(ref ES2Writer a_Writer)
        {
            a_Writer.Write<int>((int)Scene_Common_Variables.m_GameDifficulty);
        }
    }
}
