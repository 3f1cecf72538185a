#:project ../src/CoolerCurseTrap.csproj
// Does the game's part: stores the mine effect prefab under its address and starts the plugin.
using UnityEngine;
using UnityEngine.AddressableAssets;

var prefab = new GameObject();
prefab.AddChild("HollowmanCursePickupVFX");
prefab.AddChild("HMBuffPickupVFX/mdlCurseMine");
prefab.AddChild("HMBuffPickupVFX/WispBase").SetActive(false);
Addressables.assets["009fbd98cd8626a468d9c4fccb4bcc91"] = prefab;

new CoolerCurseTrap.CoolerCurseTrapPlugin().Awake();

foreach (string path in new[] { "HollowmanCursePickupVFX", "HMBuffPickupVFX/mdlCurseMine", "HMBuffPickupVFX/WispBase" })
{
    Transform child = prefab.transform.Find(path);
    Console.WriteLine($"{path}: active {child.gameObject.activeSelf}, y {child.position.y}");
}
