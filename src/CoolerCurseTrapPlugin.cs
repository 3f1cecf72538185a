/*
 * On plugin load, synchronously loads one prefab through Addressables and edits its children in
 * place: it moves the curse pickup effect, hides the mine model and makes sure the wisp base is
 * active. Each child lookup is null-checked, so a missing object only skips that edit.
 */
using UnityEngine;
using System.Security;
using System.Security.Permissions;
using BepInEx;
using UnityEngine.AddressableAssets;

namespace CoolerCurseTrap
{
    /// <summary>
    /// Hard dependencies make BepInEx refuse to load this plugin unless both R2API modules are
    /// present.
    /// </summary>
    [BepInDependency("com.bepis.r2api.items", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("com.bepis.r2api.language", BepInDependency.DependencyFlags.HardDependency)]

    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]

    public class CoolerCurseTrapPlugin : BepInEx.BaseUnityPlugin
    {
        public const string PluginGUID = "pelderen.CoolerCurseTrap";
        public const string PluginAuthor = "pelderen";
        public const string PluginName = "CoolerCurseTrap";
        public const string PluginVersion = "1.0.0";

        public void Awake()
        {
            // WaitForCompletion blocks Awake until the asset has loaded, so the edits below run on
            // the loaded prefab itself.
            GameObject hollowmanMineVFX = Addressables.LoadAssetAsync<GameObject>("009fbd98cd8626a468d9c4fccb4bcc91").WaitForCompletion();
            if (hollowmanMineVFX != null)
            {
                //Move mine explosion VFX up slightly
                Transform hollowmanCursePickupVFX = hollowmanMineVFX.transform.Find("HollowmanCursePickupVFX");
                if (hollowmanCursePickupVFX != null)
                {
                    // The new world position is this plugin's own object position raised 2.5 units
                    // on y, not an offset from the child's current position.
                    hollowmanCursePickupVFX.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + 2.5f, this.transform.position.z);
                }

                //Remove spinning cubes
                Transform mineCube = hollowmanMineVFX.transform.Find("HMBuffPickupVFX/mdlCurseMine");
                if (mineCube != null)
                {
                    mineCube.gameObject.SetActive(false);
                }

                Transform wispVFX = hollowmanMineVFX.transform.Find("HMBuffPickupVFX/WispBase");
                if (wispVFX != null)
                {
                    wispVFX.gameObject.SetActive(true);
                }
            }
        }
    }
}
