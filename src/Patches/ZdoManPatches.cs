/*
 * Overrides ZDOMan's private m_dataPerSec field after each ResetSectorArray call, setting it to
 * the configured multiplier times a fixed base rate and logging the result.
 */
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace ModifyDataRate.Patches
{
    public class ZdoManPatches
    {
        [HarmonyPatch(typeof(ZDOMan), "ResetSectorArray")]
        public static class ZdoManVariablePatch
        {
            const int DefaultDataRate = 61440;
            private static int _dataRateModifier;
            private const string DataPerSecName = "m_dataPerSec";
            private static FieldInfo _dataPerSecField;
            
            private static void Postfix(ZDOMan __instance)
            {
                // The field is looked up by reflection once and cached for later calls.
                if (_dataPerSecField == null)
                {
                    _dataPerSecField = AccessTools.Field(__instance.GetType(), DataPerSecName);
                }

                // The config value is reread on every call, so a changed multiplier applies at the
                // next reset.
                _dataRateModifier = ModifyDataRate.RateConfiguration.Value; 
                // With the default multiplier of 10 this gives 10 * 61440 = 614400.
                var modifiedDataSend = _dataRateModifier * DefaultDataRate;
                _dataPerSecField.SetValue(__instance, modifiedDataSend);
                Debug.Log($"Patched default sata send rate from {DefaultDataRate} to {modifiedDataSend}");
            }
        }
    }
}
