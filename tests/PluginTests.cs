/*
 * Checks that Awake edits the children of the prefab stored under Key, and that it throws nothing
 * when the prefab or those children are missing.
 */
using CoolerCurseTrap;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Xunit;

public class PluginTests
{
    const string Key = "009fbd98cd8626a468d9c4fccb4bcc91";

    [Fact]
    public void AwakeEditsTheMinePrefab()
    {
        var prefab = new GameObject();
        var pickup = prefab.AddChild("HollowmanCursePickupVFX");
        var cube = prefab.AddChild("HMBuffPickupVFX/mdlCurseMine");
        var wisp = prefab.AddChild("HMBuffPickupVFX/WispBase");
        wisp.SetActive(false);
        Addressables.assets[Key] = prefab;

        new CoolerCurseTrapPlugin().Awake();

        Assert.Equal(2.5f, pickup.transform.position.y);
        Assert.False(cube.activeSelf);
        Assert.True(wisp.activeSelf);
    }

    [Fact]
    public void AwakeSkipsAMissingPrefabOrChildren()
    {
        var plugin = new CoolerCurseTrapPlugin();
        // The assets dictionary is static and shared by both tests, so the key is cleared first;
        // the empty GameObject stored next lacks every named child.
        Addressables.assets.Remove(Key);
        Assert.Null(Record.Exception(() => plugin.Awake()));
        Addressables.assets[Key] = new GameObject();
        Assert.Null(Record.Exception(() => plugin.Awake()));
    }
}
