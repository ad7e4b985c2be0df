/*
 * Records an item's stack size, weight, auto-pickup, teleport and floating settings when Init is
 * called, and removes itself from objects whose ZNetView is valid.
 */
using BepInEx.Configuration;
using UnityEngine;

namespace CreatureLevelControl;

public class OriginalItemData : MonoBehaviour
{
    public int maxStackSize;
    public float weight;
    public bool autoPickup;
    public bool teleportable;
    public bool floating;
    
    void Awake()
    {
        if(GetComponent<ZNetView>().IsValid())
        {
            Destroy(this);
        }
    }

    public void Init()
    {
        ItemDrop itemDrop = GetComponent<ItemDrop>();
        ItemDrop.ItemData.SharedData sharedData = itemDrop.m_itemData.m_shared;
        this.maxStackSize = sharedData.m_maxStackSize;
        this.weight = sharedData.m_weight;
        this.autoPickup = itemDrop.m_autoPickup;
        this.teleportable = sharedData.m_teleportable;
        // Converts to true only when a Floating component is present.
        this.floating = GetComponent<Floating>();
        // With no drop prefab set, the item's own object becomes it.
        if (!itemDrop.m_itemData.m_dropPrefab)
            itemDrop.m_itemData.m_dropPrefab = itemDrop.gameObject;
    }
}
