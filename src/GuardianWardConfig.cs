/*
 * Binds the ward radius and the damage multiplier in the BepInEx config file and registers both
 * with ServerSync as synchronized entries.
 */
using BepInEx.Configuration;
using ServerSync;

namespace GuardianWard
{
    public static class GuardianWardConfig
    {
        private static ConfigSync configSync;

        public static ConfigEntry<float> ProtectionRadius;
        public static ConfigEntry<float> DamageMultiplier;

        /// <summary>
        /// Both entries stay null until this runs, so it must come before any ward reads its radius
        /// or any hit is scaled.
        /// </summary>
        public static void Init(ConfigFile config)
        {
            configSync = new ConfigSync("br.guardianward.mod");

            ProtectionRadius = config.Bind("Guardian Ward", "ProtectionRadius", 75f, "Raio de proteção em metros");
            configSync.AddConfigEntry(ProtectionRadius).SynchronizedConfig = true;

            // The default of 0 reduces every listed damage type to nothing inside a ward.
            DamageMultiplier = config.Bind("Guardian Ward", "DamageMultiplier", 0.0f,
                "1.0 = dano normal, 0.3 = 70% redução, 0.1 = 90% redução, 0.0 = invulnerável");
            configSync.AddConfigEntry(DamageMultiplier).SynchronizedConfig = true;
        }
    }
}
