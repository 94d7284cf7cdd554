using System.Collections.Generic;

namespace Panda.AI
{
    /// <summary>
    /// A node of a behaviour tree: Process runs it for an actor and says whether it succeeded.
    /// </summary>
    public abstract class BehaviorNode
    {
        public abstract bool Process(ActorBase Actor);
    }

    /// <summary>
    /// A leaf that tests the battle for the actor and changes nothing.
    /// </summary>
    public abstract class ConditionNode : BehaviorNode
    {
    }

    /// <summary>
    /// A leaf that queues an action on the actor's AI state cache.
    /// </summary>
    public abstract class ActionNode : BehaviorNode
    {
    }

    /// <summary>
    /// A node that runs its children, in order.
    /// </summary>
    public abstract class CompositeNode : BehaviorNode
    {
        protected readonly List<BehaviorNode> children;

        protected CompositeNode(List<BehaviorNode> Children)
        {
            children = Children;
        }
    }

    /// <summary>
    /// Runs its children while they succeed; succeeds if all do.
    /// </summary>
    public class Sequence : CompositeNode
    {
        public Sequence(List<BehaviorNode> Children) : base(Children) { }

        public override bool Process(ActorBase Actor)
        {
            return children.TrueForAll(Child => Child.Process(Actor));
        }
    }

    /// <summary>
    /// Runs its children until one succeeds; fails if none does.
    /// </summary>
    public class Selector : CompositeNode
    {
        public Selector(List<BehaviorNode> Children) : base(Children) { }

        public override bool Process(ActorBase Actor)
        {
            return children.Exists(Child => Child.Process(Actor));
        }
    }
}
