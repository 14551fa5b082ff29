/*
 * Computes skill damage by taking a base attack value and passing it by reference through
 * successive modifier calls in a fixed order, then returns the crit result and the damage.
 */
using XiuXian.Skill;

public class Cal : ICalSkillDamage
{
    /// <summary>
    /// 示例输出伤害
    /// </summary>
    [CalAttribute]
    static CalSkillOutDto TestAttack(CalSkillInDto calSkillInDto)
    {
        CalSkillOutDto result = new CalSkillOutDto();
        float dam = CalSkillTool.GetDefaultAtk(calSkillInDto.Attacker, calSkillInDto.AttackerSkill);
        CalSkillTool.GetWeakness(calSkillInDto.Suffered, calSkillInDto.AttackerSkill, ref dam);
        result.Crit = CalSkillTool.GetCrit(calSkillInDto.Attacker, calSkillInDto.Suffered, ref dam);
        CalSkillTool.GetPhysicalDefense(calSkillInDto.AttackerSkill, calSkillInDto.Suffered, ref dam);
        // The cast truncates toward zero, so 12.9 becomes 12.
        result.Damage = (int)dam;
        return result;
    }
}
