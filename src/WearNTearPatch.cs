/*
 * Harmony prefix on WearNTear.Damage that scales each listed damage type of an incoming hit by the
 * configured multiplier when the structure stands inside a ward.
 */
using HarmonyLib;

namespace GuardianWard
{
    [HarmonyPatch(typeof(WearNTear), "Damage")]
    public static class WearNTearPatch
    {
        /// <summary>
        /// The hit is taken by ref so the scaled values reach the original Damage method, which
        /// still runs afterwards.
        /// </summary>
        private static void Prefix(WearNTear __instance, ref HitData hit)
        {
            if (__instance == null) return;
            
            bool protectedArea = GuardianWardManager.IsProtected(
                __instance.transform.position
            );

            if (!protectedArea) return;

            float mult = GuardianWardConfig.DamageMultiplier.Value;

            // Example: a multiplier of 0.3 turns 100 slash into 30; the default of 0 sets each
            // listed type to zero.
            hit.m_damage.m_damage    *= mult;
            hit.m_damage.m_blunt     *= mult;
            hit.m_damage.m_slash     *= mult;
            hit.m_damage.m_pierce    *= mult;
            hit.m_damage.m_chop      *= mult;
            hit.m_damage.m_pickaxe   *= mult;
            hit.m_damage.m_fire      *= mult;
            hit.m_damage.m_frost     *= mult;
            hit.m_damage.m_lightning *= mult;
            hit.m_damage.m_poison    *= mult;
            hit.m_damage.m_spirit    *= mult;
        }
    }
}
