using System.Globalization;
using GuardianWard;
using Jotunn.Managers;
using UnityEngine;

namespace Example
{
    // Does the game's part: loads the plug-in, makes the vanilla prefab, places a ward, hits pieces.
    public static class Program
    {
        public static void Main(string[] args)
        {
            new GameObject("BepInEx").AddComponent<GuardianWardPlugin>();

            new GameObject("dverger_guardstone");
            PrefabManager.OnVanillaPrefabsAvailable?.Invoke();

            Object.Instantiate(PieceManager.Instance.GetPiece("GuardianWard").PiecePrefab, new Vector3(), Quaternion.identity);

            foreach (var arg in args)
            {
                var hit = new HitData();
                hit.m_damage.m_chop = 100;
                System.Console.WriteLine($"piece at {arg} m: health {Hit(float.Parse(arg, CultureInfo.InvariantCulture), hit)}");
            }
        }

        // Hits a new piece x metres along x and gives its health.
        public static float Hit(float x, HitData hit)
        {
            var piece = new GameObject("piece").AddComponent<WearNTear>();
            piece.transform.position = new Vector3(x, 0, 0);
            piece.Damage(hit);
            return piece.m_health;
        }
    }
}
