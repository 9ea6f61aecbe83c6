/*
 * Adds nothing to Window_Tab_Base; Game_Scene makes it a local status tab.
 */
namespace GameLogic
{
    public class Window_Local_Status_Product : Window_Tab_Base
    {
    }
}
