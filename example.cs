#:project src/ModifyDataRate.csproj
#:property PublishAot=false
// The host: the loader starts the plug-in, then the game resets its network manager.
using HarmonyLib;

new ModifyDataRate.ModifyDataRate().Awake();
var zdoMan = new ZDOMan();
zdoMan.ResetSectorArray();
Console.WriteLine($"m_dataPerSec = {AccessTools.Field(typeof(ZDOMan), "m_dataPerSec").GetValue(zdoMan)}");
