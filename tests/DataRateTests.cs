/*
 * Writes a config that sets Rate to 3 before Awake binds it, then expects a new ZDOMan's private
 * m_dataPerSec after ResetSectorArray to equal 3 × 61440 = 184320.
 */
using System.IO;
using HarmonyLib;
using Xunit;

public class DataRateTests
{
    [Fact]
    public void ResetAfterAwakeUsesConfiguredRate()
    {
        Directory.CreateDirectory("BepInEx/config");
        File.WriteAllText("BepInEx/config/contributor.modify-data-rate.cfg", "[DataRate]\nRate = 3\n");
        new ModifyDataRate.ModifyDataRate().Awake();
        var zdoMan = new ZDOMan();
        zdoMan.ResetSectorArray();
        Assert.Equal(184320, AccessTools.Field(typeof(ZDOMan), "m_dataPerSec").GetValue(zdoMan));
    }
}
