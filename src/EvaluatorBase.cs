using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A rule that ends the battle when it holds for its team. The equation names the row ids of the
/// units the rule watches, separated by commas; empty, the rule picks its own.
/// </summary>
public abstract class EvaluatorBase
{
    protected Team team;
    protected List<int> dataIds = new List<int>();

    public void SetTeam(Team T)
    {
        team = T;
    }

    public void SetEquation(string Equation)
    {
        dataIds = Equation.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
    }

    public abstract bool Evaluate();

    /// <summary>
    /// The units the equation names, or Default where it names none.
    /// </summary>
    protected IEnumerable<CharacterActor> Watched(IEnumerable<CharacterActor> Default)
    {
        return dataIds.Count == 0 ? Default : team.Characters.Where(Character => dataIds.Contains(Character.DataID));
    }
}

/// <summary>
/// The leader is dead: the unit the equation names, else the team's first hero.
/// </summary>
public class LeaderDeadEvaluator : EvaluatorBase
{
    public override bool Evaluate()
    {
        CharacterActor Leader = Watched(team.Heroes).FirstOrDefault();
        return Leader != null && Leader.IsDead;
    }
}

/// <summary>
/// Every unit of the team is dead.
/// </summary>
public class AllDeadEvaluator : EvaluatorBase
{
    public override bool Evaluate()
    {
        return team.Characters.All(Character => Character.IsDead);
    }
}

/// <summary>
/// The major units are dead: those the equation names, else all the team's heroes.
/// </summary>
public class MajorDeadEvaluator : EvaluatorBase
{
    public override bool Evaluate()
    {
        List<CharacterActor> Major = Watched(team.Heroes).ToList();
        return Major.Count > 0 && Major.All(Character => Character.IsDead);
    }
}
