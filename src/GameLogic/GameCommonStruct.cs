using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Colours shared by the list and button items of every window.
    /// </summary>
    public class GameCommonStruct
    {
        public static readonly Color CONST_COLOR___SELECTEDITEM = new Color(1f, 1f, 1f, 1f);
        public static readonly Color CONST_COLOR___UNSELECTEDITEM = new Color(0.5f, 0.5f, 0.5f, 1f);
        /// <summary>
        /// Items that can't be picked at all.
        /// </summary>
        public static readonly Color CONST_COLOR___UNACTIVATEDITEM = new Color(0.25f, 0.25f, 0.25f, 0.5f);
    }
}
