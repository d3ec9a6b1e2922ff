/*
 * Registers a BepInEx plugin that reads an integer multiplier from its config file, then applies
 * every Harmony patch in this assembly.
 */
using BepInEx;
using System.Reflection;
using HarmonyLib;
using ModifyDataRate.Patches;
using BepInEx.Configuration;

namespace ModifyDataRate
{
    [BepInPlugin("contributor.modify-data-rate", "Contributor's Data Rate Modifier", "1.0.0.0")]
    public class ModifyDataRate : BaseUnityPlugin
    {
        public static ConfigEntry<int> RateConfiguration;

        public void Awake()
        {
            RateConfiguration = Config.Bind("DataRate", "Rate", 10, "Change this to increase the max data rate. Game default of 1 would be 50kbps.");
            // Patching comes after binding because the postfix reads RateConfiguration.Value,
            // which would still be null before Bind.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
        }
    }
}
