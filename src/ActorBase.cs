using System.Collections.Generic;

/// <summary>
/// An actor of the game: an id, state flags (bits set with Utility.BitSet) and its components.
/// </summary>
public class ActorBase
{
    private readonly List<ActorComponent> components = new List<ActorComponent>();

    public uint ID { get; private set; }

    public int StateFlag { get; set; }

    public ActorBase(uint ID)
    {
        this.ID = ID;
    }

    /// <summary>
    /// The component of type T attached to this actor, or null.
    /// </summary>
    public T GetActorComponent<T>() where T : ActorComponent
    {
        foreach (ActorComponent Component in components)
        {
            T Found = Component as T;
            if (Found != null)
            {
                return Found;
            }
        }
        return null;
    }

    public void AddActorComponent(ActorComponent Component)
    {
        components.Add(Component);
    }

    /// <summary>
    /// Runs a frame of each component.
    /// </summary>
    public void UpdateComponents()
    {
        foreach (ActorComponent Component in components)
        {
            Component.UpdateComponent();
        }
    }

    /// <summary>
    /// The components in the order they were attached.
    /// </summary>
    protected List<ActorComponent> Components
    {
        get { return components; }
    }
}

/// <summary>
/// A part of an actor's behaviour, attached with AddActorComponent.
/// </summary>
public abstract class ActorComponent
{
    public ActorBase Owner { get; private set; }

    protected ActorComponent(ActorBase Owner)
    {
        this.Owner = Owner;
    }

    /// <summary>
    /// The owner's turn begins; a component that acts on it overrides this.
    /// </summary>
    public virtual void StartTurn()
    {
    }

    /// <summary>
    /// A frame passes; a component that acts over frames overrides this.
    /// </summary>
    public virtual void UpdateComponent()
    {
    }
}
