/*
 * Turns Unity animation events into one-shot callbacks. Code calls `Register` with one of the
 * event-name constants and a handler, and the entry waits in a list. When an animation clip on the
 * same GameObject calls the method of that name, `OnEvent` runs every matching handler and then
 * drops them. A task scheduled through `Timer` also removes each entry once its timeout has
 * passed, so a handler whose event never arrives does not stay in the list.
 */
using System.Collections.Generic;
using UnityEngine;

using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
    public class AnimatorEvents : MonoBehaviour
    {
        //-------------------------------------------------------
        // Consts
        //-------------------------------------------------------
        public const string CustomEvent1 = "AnimatorEvents_CustomEvent1";
        /// <summary>
        /// Each constant is spelled exactly like the method below that raises it, so an animation
        /// event set to that name reaches the method through Unity's by-name dispatch.
        /// </summary>
        public const string CustomEvent2 = "AnimatorEvents_CustomEvent2";
        public const string CustomEvent3 = "AnimatorEvents_CustomEvent3";
        public const string StartEvent = "AnimatorEvents_OnStart";
        public const string FinishedEvent = "AnimatorEvents_OnFinish";

        //-------------------------------------------------------
        // Private fields
        //-------------------------------------------------------

        readonly List<Data> data = new List<Data>();

        //-------------------------------------------------------
        // Constructors
        //-------------------------------------------------------

        public AnimatorEvents()
        { }

        //-------------------------------------------------------
        // Public methods
        //-------------------------------------------------------

        public void Register(string methodName, float timeout, System.Action onEvent)
        {
            // A null handler is ignored, and nothing is added or scheduled for it.
            if (onEvent == null) return;

            var d = new Data()
            {
                methodName = methodName,
                timeout = timeout,
                handler = onEvent
            };

            this.data.Add(d);

            // The scheduled removal only takes out this one entry; if the event already fired, the
            // entry is gone and the removal has nothing to do.
            Timer.AddTask(() =>
            {
                this.data.Remove(d);
            }, timeout);
        }

        //-------------------------------------------------------
        // Protected methods
        //-------------------------------------------------------

        protected void OnEvent(string methodName)
        {
            // Handlers run in the order they were registered; removal happens only after all of
            // them have run, which makes each registration fire at most once.
            this.data.ForEach(d =>
            {
                if (d.methodName == methodName)
                    d.handler();
            });

            this.data.RemoveAll(d => d.methodName == methodName);
        }

        //-------------------------------------------------------
        // Unity
        //-------------------------------------------------------

        void AnimatorEvents_CustomEvent1()
        {
            // Raised by an animation event named after this method; the other four methods work
            // the same way for their own constants.
            this.OnEvent(CustomEvent1);
        }

        void AnimatorEvents_CustomEvent2()
        {
            this.OnEvent(CustomEvent2);
        }

        void AnimatorEvents_CustomEvent3()
        {
            this.OnEvent(CustomEvent3);
        }

        void AnimatorEvents_OnStart()
        {
            this.OnEvent(StartEvent);
        }

        void AnimatorEvents_OnFinish()
        {
            this.OnEvent(FinishedEvent);
        }

        /// <summary>
        /// One pending registration: the event name it waits for and the callback to run.
        /// </summary>
        class Data
        {
            //-------------------------------------------------------
            // Public fields
            //-------------------------------------------------------

            public string methodName;
            public System.Action handler;
            public float timeout = -1;
        }
    }
}
