/*
 * Checks OriginalItemData on stub objects. After Init, the component should stay alive, record the
 * item's stack size and set the drop prefab to its own object. When the network view already has
 * data, adding the component should leave it destroyed.
 */
using UnityEngine;

namespace CreatureLevelControl;

[TestClass]
public class OriginalItemDataTests
{
    [TestMethod]
    public void InitRecordsSettings()
    {
        GameObject item = new();
        item.AddComponent<ZNetView>();
        ItemDrop itemDrop = item.AddComponent<ItemDrop>();
        itemDrop.m_itemData.m_shared.m_maxStackSize = 50;
        OriginalItemData data = item.AddComponent<OriginalItemData>();
        data.Init();
        Assert.IsTrue(data);
        Assert.AreEqual(50, data.maxStackSize);
        Assert.AreSame(item, itemDrop.m_itemData.m_dropPrefab);
    }

    [TestMethod]
    public void AwakeDestroysLiveCopy()
    {
        GameObject item = new();
        item.AddComponent<ZNetView>().m_zdo = new object();
        // AddComponent runs Awake before returning, so this assertion sees Awake's effect.
        Assert.IsFalse(item.AddComponent<OriginalItemData>());
    }
}
