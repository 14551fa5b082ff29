// Stand-in for the game's XiuXian.Skill API: only what Cal calls.
namespace XiuXian.Skill;

public interface ICalSkillDamage { }
public class CalAttribute : Attribute { }
public class Role { public float Atk, Def, Crit, Weakness; }
public class Skill { public float Rate; }
public class CalSkillInDto { public required Role Attacker, Suffered; public required Skill AttackerSkill; }
public class CalSkillOutDto { public int Damage; public bool Crit; }

public static class CalSkillTool
{
    public static float GetDefaultAtk(Role attacker, Skill skill) => attacker.Atk * skill.Rate;
    public static void GetWeakness(Role suffered, Skill skill, ref float dam) => dam *= 1 + suffered.Weakness;
    public static bool GetCrit(Role attacker, Role suffered, ref float dam)
    {
        bool crit = Random.Shared.NextSingle() < attacker.Crit;
        if (crit) dam *= 2;
        return crit;
    }
    public static void GetPhysicalDefense(Skill skill, Role suffered, ref float dam) => dam -= suffered.Def;
}
