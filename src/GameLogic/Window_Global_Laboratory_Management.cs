/*
 * Adds nothing to Window_Tab_Base; Game_Scene makes it a laboratory tab.
 */
namespace GameLogic
{
    public class Window_Global_Laboratory_Management : Window_Tab_Base
    {
    }
}
