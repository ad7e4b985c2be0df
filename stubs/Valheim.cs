// Stand-in for Valheim and BepInEx.
using UnityEngine;

namespace BepInEx.Configuration
{
    class ConfigFile
    {
    }
}

public class ZNetView : MonoBehaviour
{
    public object m_zdo;

    public bool IsValid()
    {
        return m_zdo != null;
    }
}

public class Floating : MonoBehaviour
{
}

public class ItemDrop : MonoBehaviour
{
    public bool m_autoPickup;
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();
        public GameObject m_dropPrefab;

        public class SharedData
        {
            public int m_maxStackSize;
            public float m_weight;
            public bool m_teleportable;
        }
    }
}
