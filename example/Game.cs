#!/usr/bin/env dotnet
#:include ../src/Cal.cs
#:include ../stubs/XiuXian.Skill.cs
// Plays the game: one hit through each [Cal] method of Cal.
using System.Reflection;
using XiuXian.Skill;

// Builds one fixed hit and passes it to each non-public static Cal method marked [Cal], printing
// damage and crit for every call that returns a CalSkillOutDto.
CalSkillInDto hit = new CalSkillInDto { Attacker = new Role { Atk = 10, Crit = 1 }, AttackerSkill = new Skill { Rate = 1.5f }, Suffered = new Role { Def = 2.1f, Weakness = 0.5f } };
foreach (MethodInfo m in typeof(Cal).GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
    if (m.IsDefined(typeof(CalAttribute)) && m.Invoke(null, [hit]) is CalSkillOutDto r)
        Console.WriteLine($"{m.Name}: damage {r.Damage}, crit {r.Crit}");
