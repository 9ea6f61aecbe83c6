/*
 * Adds nothing to Window_Tab_Base; Game_Scene makes it an inventory tab.
 */
namespace GameLogic
{
    public class Window_Global_Inventory_Ability : Window_Tab_Base
    {
    }
}
