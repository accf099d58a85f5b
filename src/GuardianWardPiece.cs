/*
 * Builds the ward as a hammer piece cloned from the vanilla dverger_guardstone prefab, gives it a
 * material cost and the protection component, and hands it to Jotunn's piece manager.
 */
using UnityEngine;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;

namespace GuardianWard
{
    public static class GuardianWardPiece
    {
        public static void Register()
        {
            var config = new PieceConfig
            {
                Name = "Guardian Ward",
                Description = "Ancient Dvergr warding technology.",
                PieceTable = "_HammerPieceTable",
                Category = "All"
            };

            // The trailing true marks each material as recoverable when the piece is
            // deconstructed.
            config.AddRequirement("SurtlingCore", 2, true);
            config.AddRequirement("BlackMarble", 10, true);
            config.AddRequirement("GreydwarfEye", 5, true);
            config.AddRequirement("YggdrasilWood", 3, true);

            // Cloning a vanilla prefab needs vanilla prefabs loaded, which is why the plugin
            // delays this call until OnVanillaPrefabsAvailable.
            var piece = new CustomPiece(
                "GuardianWard",
                "dverger_guardstone",
                config
            );

            // The component is added before AddPiece, so the registered prefab carries the ward
            // area.
            var prefab = piece.PiecePrefab;

            // Component que cuida da proteção
            prefab.AddComponent<GuardianWardArea>();

            PieceManager.Instance.AddPiece(piece);
        }
    }
}
