/*
 * Answers whether a world position lies within the radius of any ward in the scene.
 */
using UnityEngine;

namespace GuardianWard
{
    public static class GuardianWardManager
    {
        public static bool IsProtected(Vector3 position)
        {
            // Searches the whole scene on every call.
            GuardianWardArea[] areas = Object.FindObjectsOfType<GuardianWardArea>();

            foreach (var area in areas)
            {
                if (area == null) continue;

                float dist = Vector3.Distance(area.transform.position, position);
                // The comparison is inclusive, so a point exactly at the radius counts as
                // protected.
                if (dist <= area.Radius)
                    return true;
            }

            return false;
        }
    }
}
