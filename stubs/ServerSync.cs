// Stand-in for ServerSync: no game server runs here, so no value is ever received and local values stay.
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync(string name)
    {
        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry) => new SyncedConfigEntry<T>();
    }

    public class SyncedConfigEntry<T>
    {
        public bool SynchronizedConfig;
    }
}
