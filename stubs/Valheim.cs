// Stand-in for the game's building piece and hit.
using UnityEngine;

public class WearNTear : MonoBehaviour
{
    public float m_health = 100f;

    public void Damage(HitData hit)
    {
        var d = hit.m_damage;
        // Sums all types without resistances, unlike the game's piece.
        m_health -= d.m_damage + d.m_blunt + d.m_slash + d.m_pierce + d.m_chop + d.m_pickaxe + d.m_fire + d.m_frost + d.m_lightning + d.m_poison + d.m_spirit;
    }
}

public class HitData
{
    public DamageTypes m_damage;

    public struct DamageTypes
    {
        public float m_damage, m_blunt, m_slash, m_pierce, m_chop, m_pickaxe, m_fire, m_frost, m_lightning, m_poison, m_spirit;
    }
}
