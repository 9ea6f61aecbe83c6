/*
 * Shows between one and eight flag icons by activating one of eight child groups, named _1 to _8,
 * and setting the sprite names of that group's icon children from a string array. SetFlag first
 * hides every group through ClearFlag, so only the group that matches the clamped count stays
 * visible, and then fills that group's icons in array order. The hierarchy must contain all eight
 * groups and the icon children that each case looks up, or the lookups fail.
 */
using UnityEngine;

namespace GameLogic
{
    public class GameFlagSprite_Control : MonoBehaviour
    {
        /// <summary>
        /// Displays a_nNum icons taken from a_vStrings[0] onward. The array needs at least
        /// min(a_nNum, 8) entries, and entries past that count are ignored. For example, a count of
        /// 3 shows group _3 and sets _icon0 to _icon2 from elements 0 to 2.
        /// </summary>
        public void SetFlag(int a_nNum, ref string[] a_vStrings)
        {
            // Hides every group first, so nothing from a previous call with a different count
            // stays visible. A count of zero or less matches no case, so every group is left
            // hidden.
            ClearFlag();
            int num = a_nNum;
            // Counts above eight are capped here, so SetFlag(10, names) shows group _8 and reads
            // only names[0] to names[7].
            if (num > 8)
                num = 8;
            // Each case activates its own group and assigns sprites to exactly as many icon
            // children as the group's number.
            switch (num)
            {
                case 1:
                    {
                        // The single-icon group uses a child named _icon with no index, while the
                        // other groups number their icons from _icon0.
                        GameObject t_Group = gameObject.transform.FindChild("_1").gameObject;
                        // Only this group is turned back on; the other seven stay hidden after
                        // ClearFlag.
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        break;
                    }
                case 2:
                    {
                        // From two icons upward, the children are named _icon0, _icon1 and so on,
                        // and each one takes the array entry at the same position.
                        GameObject t_Group = gameObject.transform.FindChild("_2").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        break;
                    }
                case 3:
                    {
                        GameObject t_Group = gameObject.transform.FindChild("_3").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        break;
                    }
                case 4:
                    {
                        GameObject t_Group = gameObject.transform.FindChild("_4").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Group.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        break;
                    }
                case 5:
                    {
                        GameObject t_Group = gameObject.transform.FindChild("_5").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Group.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Group.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        break;
                    }
                case 6:
                    {
                        GameObject t_Group = gameObject.transform.FindChild("_6").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Group.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Group.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Group.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        break;
                    }
                case 7:
                    {
                        GameObject t_Group = gameObject.transform.FindChild("_7").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Group.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Group.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Group.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        t_Group.transform.FindChild("_icon6").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[6];
                        break;
                    }
                case 8:
                    {
                        // Reached when the count is exactly eight and also when a larger count was
                        // clamped down to eight.
                        GameObject t_Group = gameObject.transform.FindChild("_8").gameObject;
                        t_Group.SetActive(true);
                        t_Group.transform.FindChild("_icon0").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[0];
                        t_Group.transform.FindChild("_icon1").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[1];
                        t_Group.transform.FindChild("_icon2").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[2];
                        t_Group.transform.FindChild("_icon3").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[3];
                        t_Group.transform.FindChild("_icon4").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[4];
                        t_Group.transform.FindChild("_icon5").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[5];
                        t_Group.transform.FindChild("_icon6").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[6];
                        // The eighth icon takes a_vStrings[7], which is the highest index read for
                        // any count.
                        t_Group.transform.FindChild("_icon7").gameObject.GetComponent<UISprite>().spriteName = a_vStrings[7];
                        break;
                    }
            }
        }

        /// <summary>
        /// Deactivates all eight groups, _1 to _8, without checking anything first. Each group must
        /// exist as a child, because the result of each lookup is used without a null check.
        /// </summary>
        private void ClearFlag()
        {
            gameObject.transform.FindChild("_1").gameObject.SetActive(false);
            gameObject.transform.FindChild("_2").gameObject.SetActive(false);
            gameObject.transform.FindChild("_3").gameObject.SetActive(false);
            gameObject.transform.FindChild("_4").gameObject.SetActive(false);
            gameObject.transform.FindChild("_5").gameObject.SetActive(false);
            gameObject.transform.FindChild("_6").gameObject.SetActive(false);
            gameObject.transform.FindChild("_7").gameObject.SetActive(false);
            gameObject.transform.FindChild("_8").gameObject.SetActive(false);
        }

        private void Start()
        {

        }

        private void Update()
        {

        }
    };
}
