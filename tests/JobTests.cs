/*
 * Starts the example once with a settings file setting the damage multiplier to 0.3, then checks
 * piece registration, the ward's radius around the origin and hit damage inside and past it.
 */
using System.IO;
using Example;
using GuardianWard;
using Jotunn.Managers;
using UnityEngine;
using Xunit;

namespace Tests
{
    // One class, one start: the stand-in world is static and a second start would patch twice.
    public class JobTests
    {
        static JobTests()
        {
            Directory.CreateDirectory("BepInEx/config");
            // Named by the plug-in's GUID, read when Main loads the plug-in.
            File.WriteAllText("BepInEx/config/br.guardianward.mod.cfg", "[Guardian Ward]\nDamageMultiplier = 0.3\n");
            Program.Main(new string[0]);
        }

        [Fact]
        public void PieceIsRegisteredOnceWithRecoverableRequirements()
        {
            PrefabManager.OnVanillaPrefabsAvailable?.Invoke();

            var piece = Assert.Single(PieceManager.Instance.Pieces);
            Assert.Equal(4, piece.PieceConfig.Requirements.Count);
            Assert.All(piece.PieceConfig.Requirements, r => Assert.True(r.Recover));
        }

        [Fact]
        public void WardProtectsUpToItsLiveRadius()
        {
            Assert.True(GuardianWardManager.IsProtected(new Vector3(0, 0, 75)));
            Assert.False(GuardianWardManager.IsProtected(new Vector3(0, 0, 75.1f)));

            GuardianWardConfig.ProtectionRadius.Value = 20;
            bool pastNewRadius = GuardianWardManager.IsProtected(new Vector3(0, 0, 30));
            // Restored before asserting, so a failure cannot leave the static radius at 20.
            GuardianWardConfig.ProtectionRadius.Value = 75;
            Assert.False(pastNewRadius);
        }

        [Fact]
        public void HitInsideWardIsScaledByTheFileMultiplier()
        {
            // Eleven tens make 110, scaled by 0.3 to 33, leaving 67 of 100 health.
            Assert.Equal(67, Program.Hit(10, AllTypesOfTen()), 3);
            // At 80 m, past the 75 m radius, all 110 lands: 100 - 110 = -10.
            Assert.Equal(-10, Program.Hit(80, AllTypesOfTen()));
        }

        private static HitData AllTypesOfTen()
        {
            return new HitData { m_damage = { m_damage = 10, m_blunt = 10, m_slash = 10, m_pierce = 10, m_chop = 10, m_pickaxe = 10,
                m_fire = 10, m_frost = 10, m_lightning = 10, m_poison = 10, m_spirit = 10 } };
        }
    }
}
