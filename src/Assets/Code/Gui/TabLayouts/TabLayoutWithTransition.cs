/*
 * Extends dynamic radio buttons so that a change of the selected tab is played as a timed
 * transition, reported through start, continue and finish callbacks. The selection events from the
 * base are routed into addTransition, which either switches at once or queues the requested tab.
 * Update drains the queue one tab at a time and times each transition with real time, so time
 * scale does not affect it. It reports progress as a percent from 0 to 100. previousTab,
 * currentTab, transitionActive and the command queue are shared state, and an immediate switch
 * resets all of it.
 */
namespace Assets.Code.Gui.TabLayouts {
  using System;
  using System.Collections.Generic;

  using UnityEngine;

  using Assets.Code.View.Injectors;

  public class TabLayoutWithTransition<Button, ButtonInjector> : DynamicRadioButtons<Button, ButtonInjector> where Button : Gui.Button where ButtonInjector : TemplatedButtonInjector<Button> {
    /// <summary>
    /// In this signature, percent runs from 0 to 100. Queued transitions fire start with 0, while
    /// immediate switches fire start and finish with 100.
    /// </summary>
    public delegate void OnTransition(object previous, object next, float percent);

    protected OnTransition onStartTransition;
    protected OnTransition onContinueTransition;
    protected OnTransition onFinishTransition;

    private Queue<object> commands = new Queue<object>();
    private bool transitionActive = false;
    private float transitionStart;
    private object previousTab = null;
    private object currentTab = null;

    protected float transitionDuration = 0.2f;
    protected bool linearTransition = true;

    public TabLayoutWithTransition() : base() {
      // When setup fires, all tab state is cleared so that the next selection counts as a first
      // opening and switches immediately.
      OnSetup.Add(1, false, btns => {
        currentTab = null;
        previousTab = null;
        transitionActive = false;
      });

      OnImmediateSelection.Add(1, false, (btns, obj) => {
        addTransition(obj, true);
      });

      OnSelectionChanged.Add(1, false, (btns, obj) => {
        addTransition(obj, false);
      });
    }

    public void addTransition(object data, bool noTransition) {
      // A request for the tab already shown is dropped, with equality decided by Equals. Only
      // currentTab is compared, so the same tab can still be queued twice.
      if (currentTab == null || !currentTab.Equals(data)) {
        // immediate transition when we open for the first time or explicitly requested
        if (noTransition || ((currentTab == null) && !transitionActive && (commands.Count == 0))) {
          immediateTransition(data);
        } else {
          commands.Enqueue(data);
        }
      }
    }

    /// <summary>
    /// Jumps straight to data. Any running transition is finished with 100 first, all queued tabs
    /// are dropped, and then start and finish fire back to back with 100.
    /// </summary>
    private void immediateTransition(object data) {
      if (transitionActive) {
        transitionActive = false;
        // we skipped continuation so we need to simulate it
        if (onFinishTransition != null) {
          onFinishTransition(previousTab, currentTab, 100);
        }
      }

      // Queued tabs are discarded so that Update does not replay older selections after this jump.
      commands.Clear();

      previousTab = currentTab;
      currentTab = data;

      if (onStartTransition != null) {
        onStartTransition(previousTab, currentTab, 100);
      }

      if (onFinishTransition != null) {
        onFinishTransition(previousTab, currentTab, 100);
      }
    }

    /// <summary>
    /// With an empty body, prefab visibility is left entirely to the transition callbacks.
    /// </summary>
    protected override void SetPrefabVisible(object data, bool visible) {
      // do not use immediate switch animation
    }

    /// <summary>
    /// Maps elapsed time onto 0 to 100. In linear mode, 0.1 s of 0.2 s gives 50. Otherwise a cubic
    /// ease-in-out applies: p=0.25 gives 4*0.015625=0.0625, which is 6.25, and p=0.75 gives
    /// (-0.25)(-0.5)(-0.5)+1=0.9375, which is 93.75. Elapsed time at or past the target returns
    /// 100.
    /// </summary>
    private float calculateTransitionPercent(float duration, float desiredDuration, bool linear) {
      if (duration >= desiredDuration) {
        return 100f;
      }

      var percent = duration / desiredDuration;

      if (!linear) {
        percent = percent < 0.5
                    ? 4f * percent * percent * percent
                    : (percent - 1f) * (2f * percent - 2f) * (2f * percent - 2f) + 1f;
      }

      // The clamp keeps the result inside 0 to 100, for example when the elapsed time is negative.
      return Mathf.Min(100f, Mathf.Max(0f, 100f * percent));
    }

    protected virtual void Update() {
      if (transitionActive) {
        // Real time since the current transition started, checked against transitionDuration on
        // every call.
        var duration = Time.realtimeSinceStartup - transitionStart;

        // Once the time is up, finish fires with 100 and no final continue call is made.
        if (duration >= transitionDuration) {
          transitionActive = false;
          if (onFinishTransition != null) {
            onFinishTransition(previousTab, currentTab, 100);
          }
        } else if (onContinueTransition != null) {
          var percent = calculateTransitionPercent(duration, transitionDuration, linearTransition);
          onContinueTransition(previousTab, currentTab, percent);
        }
      } else {
        // A queued tab starts only while no transition is running, and only one tab per call, so
        // queued tabs play strictly in order.
        if (commands.Count > 0) {
          previousTab = currentTab;
          currentTab = commands.Dequeue();

          if (onStartTransition != null) {
            onStartTransition(previousTab, currentTab, 0);
          }

          // Start has fired with 0, and continue calls begin on the next Update.
          transitionActive = true;
          transitionStart = Time.realtimeSinceStartup;
        }
      }
    }
  }
}
