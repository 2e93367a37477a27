/*
 * Runs a list of ActionSequence objects one after another. Every sequence except the last has its
 * moveToNext event wired to start the next one. The last one's finished event calls the callback
 * passed to Run, and each handler is removed once it has fired.
 */
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    using System;

    public class ActionSequencer
    {
        private Action onFinish;

        private List<ActionSequence> sequences = new List<ActionSequence>();
        /// <summary>
        /// -1 means no sequence started yet, so the first RunNextSequence call skips unsubscribing.
        /// </summary>
        private int currentSequenceIndex = -1;

        
        public ActionSequencer()
        {
        }

        public void Add<T>(IEnumerable<T> sequences) where T : ActionSequence
        {
            foreach (T sequence in sequences)
            {
                this.sequences.Add(sequence);
            }
        }

        public void Run(Action onFinish)
        {
            this.onFinish = onFinish;
            // Resetting the index lets the same sequencer be run again from the first sequence.
            currentSequenceIndex = -1;
            RunNextSequence();
        }

        private void RunNextSequence()
        {
            if (currentSequenceIndex >= 0)
            {
                // Detaches from the previous sequence so a later moveToNext from it cannot advance
                // the chain again.
                sequences[currentSequenceIndex].moveToNext -= RunNextSequence;
            }
            ++currentSequenceIndex;
            // With a single sequence, index 0 is already last, so only finished is wired; with
            // none, indexing 0 throws ArgumentOutOfRangeException.
            if (currentSequenceIndex == sequences.Count - 1)
            {
                sequences[currentSequenceIndex].finished += OnFinished;
            }
            else
            {
                sequences[currentSequenceIndex].moveToNext += RunNextSequence;
            }
            sequences[currentSequenceIndex].Run();
        }

        private void OnFinished()
        {
            sequences[currentSequenceIndex].finished -= OnFinished;

            if (onFinish != null)
                onFinish();
        }
    }
}
