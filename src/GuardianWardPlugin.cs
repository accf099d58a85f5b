/*
 * Plugin entry point: initializes config, applies every Harmony patch in the assembly, then defers
 * piece registration until Jotunn reports vanilla prefabs available.
 */
using BepInEx;
using HarmonyLib;
using Jotunn.Managers;

namespace GuardianWard
{
    [BepInPlugin("br.guardianward.mod", "Guardian Ward", "1.0.0")]
    public class GuardianWardPlugin : BaseUnityPlugin
    {
        private Harmony harmony;

        private void Awake()
        {
            // Runs before patching so the damage prefix never reads an unbound entry.
            GuardianWardConfig.Init(Config);

            harmony = new Harmony("br.guardianward.mod");
            harmony.PatchAll();

            Logger.LogInfo("Guardian Ward carregado!");

            PrefabManager.OnVanillaPrefabsAvailable += RegisterPieces;
        }

        private void RegisterPieces()
        {
            Logger.LogInfo("Registrando Guardian Ward");
            GuardianWardPiece.Register();

            // Unsubscribing keeps the piece from being registered twice if the event fires again.
            PrefabManager.OnVanillaPrefabsAvailable -= RegisterPieces;
        }
    }
}
