/*
 * Adds nothing to Window_Tab_Base; Game_Scene makes it a status tab.
 */
namespace GameLogic
{
    public class Window_Global_Status_Ranking : Window_Tab_Base
    {
    }
}
