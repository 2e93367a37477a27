/*
 * Declares a model that listeners can be registered on and removed from, with an int update count.
 */
using System;

namespace Assets.Code.Model
{
    public interface UpdatableModel
    {
        void Register(Action listener);
        void Unregister(Action listener);
        int UpdateCount { get; }
    }
}
