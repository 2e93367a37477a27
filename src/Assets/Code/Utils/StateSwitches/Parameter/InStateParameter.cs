/*
 * Pairs a serialized target with a parameter value; equality and hashing use only the target, and
 * the correctness check reports a missing target.
 */
using System;
using System.Collections.Generic;

using Assets.Code.CorrectnessCheckers;

using UnityEngine;

using Object = System.Object;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [Serializable]
    public abstract class InStateParameter<Object, Param> : InStateParameter
    {
        [SerializeField]
        protected Object target;

        [SerializeField]
        protected Param param;

        public InStateParameter()
        {
        }

        public InStateParameter(Object target, Param param)
        {
            this.target = target;
            this.param = param;
        }

        public Param Value => param;

        public override bool Equals(object obj)
        {
            if (obj is InStateParameter<Object, Param>)
            {
                // Two null targets match; otherwise the target's own Equals decides, and param is
                // ignored.
                return (target == null && ((InStateParameter<Object, Param>)obj).target == null) || (target != null && target.Equals(((InStateParameter<Object, Param>)obj).target));
            }

            return false;
        }

        public override int GetHashCode()
        {
            return target == null ? 0 : target.GetHashCode();
        }

        public override List<CorrectionError> CheckCorrectness()
        {
            List<CorrectionError> errorList = new List<CorrectionError>();
            // Equals(null) also catches targets that report equality with null, as destroyed Unity
            // objects do, which the plain null test misses.
            if (target == null || target.Equals(null))
            {
                CorrectionError targetError = new CorrectionError();
                targetError.ErrorMessage = "Target is null";
                errorList.Add(targetError);
            }
            // An empty list means no errors were found.
            return errorList;
        }
    }
}
