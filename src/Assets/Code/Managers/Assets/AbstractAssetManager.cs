/*
 * Keeps, for each asset path, a list of callbacks waiting for that path's data, so several
 * requesters of one load share its result. Subclasses add callbacks with AddDelegate and check
 * HasDelegate to see whether a load is already pending. Once the data is ready they call
 * CallDelegate, which notifies every waiting callback and then forgets the path.
 */
using Assets.Code.Model;
using System;
using System.Collections.Generic;

namespace Assets.Code.Managers.Assets
{
    public class AbstractAssetManager : AbstractGameManager
    {
        #region Variables

        /// <summary>
        /// Created in OnGameStarted. AddDelegate, CallDelegate and HasDelegate all need it, so none
        /// of them may run before that.
        /// </summary>
        protected Dictionary<string, List<Delegate>> dataLoadedEvents;

        #endregion

        #region Unity event methods

        protected virtual void Awake()
        { }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        #endregion

        #region Public methods

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            dataLoadedEvents = new Dictionary<string, List<Delegate>>();
        }

        #endregion


        #region Protected methods

        protected void AddDelegate<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate)
        {
            List<Delegate> delegates = null;

            if (dataLoadedEvents.TryGetValue(path, out delegates))
            {
                delegates.Add(onDataLoadedDelegate);
            }
            else
            {
                delegates = new List<Delegate>();
                delegates.Add(onDataLoadedDelegate);
                dataLoadedEvents[path] = delegates;
            }
        }

        /// <summary>
        /// Every delegate for the path must be an Action&lt;LoadDataResult&lt;T&gt;&gt; with the
        /// same T, or the cast throws. An unregistered path throws KeyNotFoundException at the
        /// lookup. Each callback gets its own LoadDataResult, and the path's entry is removed
        /// afterwards, so a later AddDelegate for that path starts a fresh list.
        /// </summary>
        protected void CallDelegate<T>(string path, T data, bool isSuccess = true, string errorMessage = null)
        {
            var delegates = dataLoadedEvents[path];

            delegates.ForEach(genericDelegate =>
            {
                // Be aware that this is generic delegate and its type should be of 'Action<LoadDataResult<T>>' type
                var action = (Action<LoadDataResult<T>>)genericDelegate;
                action(new LoadDataResult<T>(isSuccess, data, path, errorMessage));
            });

            // Cleanup after invocation
            delegates.Clear();
            dataLoadedEvents.Remove(path);
        }

        protected bool HasDelegate(string path)
        {
            return dataLoadedEvents.ContainsKey(path);
        }

        #endregion
    }
}
