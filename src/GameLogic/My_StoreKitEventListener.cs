/*
 * Component that holds a single public GameObject reference, m_Target, and has no behaviour of its
 * own.
 */
using UnityEngine;

namespace GameLogic
{
    public class My_StoreKitEventListener : MonoBehaviour
    {
        public GameObject m_Target;
    }
}
