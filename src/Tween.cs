/*
 * Base class for tweens that a TweenManager drives through a lifecycle. Attach records the manager
 * and the object and moves the tween to Attached, Start moves it to Running, Run is called for
 * each step, and Finish records why it ended. Subclasses implement DoAction and can hook each
 * transition through the virtual On methods.
 */
using UnityEngine;

public abstract class Tween
{
    public enum State { Created, Attached, Running, Finished };

    TweenManager manager = null;

    object target;
    object obj;

    State state = State.Created;
    TweenFinishReason finishReason;

    public State CurrentState { get { return state; } }
    public TweenFinishReason Reason { get { return finishReason; } }
    public TweenManager Manager { get {return manager;} }

    /// <summary>
    /// Target starts as the attached object, but SetupTarget can redirect it, while OriginalObject
    /// keeps the attached object.
    /// </summary>
    public object Target { get { return target; } }
    public object OriginalObject { get { return obj; } }

    public override string ToString()
    {
        return GetType().Name;
    }


    protected Tween()
    {

    }

    public void Attach(TweenManager manager, object obj)
    {
        this.manager = manager;
        this.obj = obj;
        this.target = obj;
        this.state = State.Attached;
        OnAttached();
    }

    public void Start()
    {
        state = State.Running;
        OnStarted();
    }

    public bool Run(float dt)
    {
        // A missing target ends the tween at once, without calling DoAction.
        if (Target != null)
        {
            bool finished = DoAction(dt);

            return finished;
        }
        else
        {
            return true;
        }
    }

    public void Finish(TweenFinishReason reason)
    {
        state = State.Finished;
        finishReason = reason;
        OnFinished();
    }

    public abstract bool DoAction(float dt);

    public T GetComponent<T>() where T : UnityEngine.Component
    {
        if (Target is T)
        {
            return Target as T;
        }
        else
        {
            // Here Target must be a GameObject; any other type makes this cast throw.
            GameObject go = ((GameObject)(Target));

            return go.GetComponent<T>();
        }
    }

    public virtual void OnAttached() { }
    public virtual void OnStarted() { }
    public virtual void OnFinished() { }

    protected void SetupTarget(object target)
    {
        // A null argument is ignored, so Target keeps its current value.
        if (target != null)
        {
            this.target = target;
        }
    }
}
