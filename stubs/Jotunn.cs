// Stand-in for Jotunn: custom pieces cloned from vanilla prefabs, and their registry.
using System.Collections.Generic;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace Jotunn.Configs
{
    public class PieceConfig
    {
        public string Name, Description, PieceTable, Category;
        public List<(string Item, int Amount, bool Recover)> Requirements = new();

        public void AddRequirement(string item, int amount, bool recover) => Requirements.Add((item, amount, recover));
    }
}

namespace Jotunn.Entities
{
    public class CustomPiece
    {
        public GameObject PiecePrefab;
        public PieceConfig PieceConfig;

        // The clone stays inactive, as prefabs do; only placed copies are in the world.
        public CustomPiece(string name, string baseName, PieceConfig pieceConfig)
        {
            PiecePrefab = Object.Instantiate(GameObject.Find(baseName), new Vector3(), Quaternion.identity);
            PiecePrefab.name = name;
            PiecePrefab.SetActive(false);
            PieceConfig = pieceConfig;
        }
    }
}

namespace Jotunn.Managers
{
    public class PieceManager
    {
        public static readonly PieceManager Instance = new();
        public readonly List<CustomPiece> Pieces = new();

        /// <summary>
        /// Adds duplicates too, unlike Jotunn, which refuses a name already registered.
        /// </summary>
        public void AddPiece(CustomPiece customPiece) => Pieces.Add(customPiece);

        public CustomPiece GetPiece(string name) => Pieces.Find(p => p.PiecePrefab.name == name);
    }

    public static class PrefabManager
    {
        /// <summary>
        /// A plain field, unlike Jotunn's event, so outside code can raise it.
        /// </summary>
        public static System.Action OnVanillaPrefabsAvailable;
    }
}
