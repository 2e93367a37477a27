using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs lists of tweens over the frames: each list plays its tweens one after another on its owner and reports
/// their starts and finishes to its listener. A list stops without reports when it is cancelled or its owner
/// is destroyed.
/// </summary>
public class TweenManager : MonoBehaviour
{
    class TweenList
    {
        public int id;
        public object owner;
        public Tween[] tweens;
        public int current;
        public TweenDelegates.TweenEventDelegate listener;
    }

    static TweenManager main;

    List<TweenList> lists = new List<TweenList>();
    int lastId;

    public static TweenManager Main
    {
        get
        {
            if (main == null)
            {
                main = FindObjectOfType<TweenManager>();
                if (main == null)
                {
                    main = new GameObject("TweenManager").AddComponent<TweenManager>();
                    DontDestroyOnLoad(main.gameObject);
                }
            }
            return main;
        }
    }

    public int Add(object owner, params Tween[] tweens)
    {
        return Add(owner, (TweenDelegates.TweenEventDelegate)null, tweens);
    }

    /// <summary>
    /// onFinish runs once the last tween of the list has finished.
    /// </summary>
    public int Add(object owner, Action onFinish, params Tween[] tweens)
    {
        return Add(owner, evt =>
        {
            if (evt.Type == TweenEventType.ListFinished && onFinish != null)
            {
                onFinish();
            }
        }, tweens);
    }

    public int Add(object owner, TweenDelegates.TweenEventDelegate listener, params Tween[] tweens)
    {
        TweenList list = new TweenList { id = ++lastId, owner = owner, tweens = tweens, current = -1, listener = listener };
        foreach (Tween tween in tweens)
        {
            tween.Attach(this, owner);
        }
        lists.Add(list);
        return list.id;
    }

    public void Cancel(int id)
    {
        TweenList list = lists.Find(l => l.id == id);
        if (list != null)
        {
            Stop(list, TweenFinishReason.Canceled);
        }
    }

    void Update()
    {
        float dt = Time.deltaTime;
        foreach (TweenList list in lists.ToArray())
        {
            if (lists.Contains(list))
            {
                Run(list, dt);
            }
        }
    }

    void Run(TweenList list, float dt)
    {
        UnityEngine.Object ownerObject = list.owner as UnityEngine.Object;
        if (ReferenceEquals(ownerObject, null) ? list.owner == null : ownerObject == null)
        {
            Stop(list, TweenFinishReason.OwnerDestroyed);
            return;
        }

        if (list.current == -1)
        {
            list.current = 0;
            Notify(list, TweenEventType.ListStarted, null);
        }

        while (list.current < list.tweens.Length)
        {
            Tween tween = list.tweens[list.current];
            if (tween.CurrentState != Tween.State.Running)
            {
                tween.Start();
                Notify(list, TweenEventType.TweenStarted, tween);
            }
            if (!tween.Run(dt))
            {
                return;
            }
            tween.Finish(TweenFinishReason.Standard);
            list.current++;
            Notify(list, TweenEventType.TweenFinished, tween);
            dt = 0;
        }

        lists.Remove(list);
        Notify(list, TweenEventType.ListFinished, null);
    }

    void Stop(TweenList list, TweenFinishReason reason)
    {
        lists.Remove(list);
        if (list.current >= 0 && list.current < list.tweens.Length)
        {
            list.tweens[list.current].Finish(reason);
        }
    }

    void Notify(TweenList list, TweenEventType type, Tween tween)
    {
        if (list.listener != null)
        {
            list.listener(new TweenEvent(type, tween));
        }
    }
}
