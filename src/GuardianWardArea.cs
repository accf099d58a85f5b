/*
 * Marks an object as a ward whose protection radius is read from the config.
 */
using UnityEngine;

namespace GuardianWard
{
    public class GuardianWardArea : MonoBehaviour
    {
        public float Radius => GuardianWardConfig.ProtectionRadius.Value;
    }
}
