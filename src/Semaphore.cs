using System;
using Dallato;

/// <summary>
/// Counts pending tasks; when the count drops to zero, runs what waits on its release once.
/// </summary>
public class Semaphore
{
    int count;
    OrderedDelegate onRelease = new OrderedDelegate();

    public Semaphore(int count = 0)
    {
        this.count = count;
    }

    public void Increament(int value = 1)
    {
        count += value;
    }

    public void Decreament()
    {
        count--;
        if (count == 0)
        {
            onRelease.InvokeAndClear();
        }
    }

    public void OnRelease(Action action)
    {
        OnRelease(false, action);
    }

    /// <summary>
    /// Runs the action on release, or at once when runIfReleased is set and nothing is pending; a null action (a caller's
    /// optional onFinish left out) waits for nothing.
    /// </summary>
    public void OnRelease(bool runIfReleased, Action action)
    {
        if (action == null)
        {
            return;
        }
        if (runIfReleased && count <= 0)
        {
            action();
        }
        else
        {
            onRelease.Add(action);
        }
    }
}
