/*
 * Adds nothing to Window_Tab_Base; Game_Scene puts it on Window_Company.
 */
namespace GameLogic
{
    public class Window_Company_Achievements : Window_Tab_Base
    {
    }
}
