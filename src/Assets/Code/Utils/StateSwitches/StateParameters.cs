/*
 * Holds, for one state value of type S, serialized lists of typed parameters that each drive one
 * property of a scene object, such as visibility, color, pivot, size, sprite, shader, transform,
 * animator inputs and text. BeginApply, LerpApply and EndApply pass the same call to each
 * parameter, list by list, in one fixed order that starts with text alignment and ends with texts.
 * GetDefaultParameters builds a new set from copies of the parameters' current values. AddUnique
 * and Remove merge another set into this one or subtract it, list by list. CheckCorrectness
 * collects each parameter's errors, tagged with its list name and position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.CorrectnessCheckers;
using Assets.Code.Utils.StateSwitches.Parameter;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    [Serializable]
    public class StateParameters<S>
    {
        /// <summary>
        /// Serialized but hidden from the inspector; this class only reads it through Name and
        /// never assigns it.
        /// </summary>
        [SerializeField, HideInInspector]
        private string name;

        /// <summary>
        /// The state value of type S that this parameter set is tied to; unlike name and options,
        /// it can be changed through State after construction.
        /// </summary>
        [SerializeField]
        private S state;

        /// <summary>
        /// Exposed read-only through Options; nothing in this class reads it.
        /// </summary>
        [SerializeField]
        private TransitionOptions options;

        /// <summary>
        /// Each parameter list defaults to an empty array, so the loops and LINQ calls below run
        /// without null checks on a freshly constructed instance.
        /// </summary>
        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private GameObjectVisibilityParameter[] gameObjectVisbibilities = new GameObjectVisibilityParameter[0];

        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private ColorableContentColorParameter[] colorableContentColors = new ColorableContentColorParameter[0];

        [SerializeField, InOutParameter(typeof(GameObjectVisibilityParameter))]
        private WidgetColorParameter[] widgetColors = new WidgetColorParameter[0];

        [SerializeField, InOutParameter(typeof(WidgetPivotParameter))]
        private WidgetPivotParameter[] pivots = new WidgetPivotParameter[0];

        [SerializeField, InOutParameter(typeof(WidgetSizeParameter))]
        private WidgetSizeParameter[] sizes = new WidgetSizeParameter[0];

        [SerializeField, InOutParameter(typeof(SpriteParameter))]
        private SpriteParameter[] sprites = new SpriteParameter[0];

        [SerializeField, InOutParameter(typeof(ShaderParameter))]
        private ShaderParameter[] shaders = new ShaderParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalPositionParameter))]
        private TransformLocalPositionParameter[] positions = new TransformLocalPositionParameter[0];

        [SerializeField, InOutParameter(typeof(TransformDallatoLocalPositionParameter))]
        private TransformDallatoLocalPositionParameter[] dallatoPositions = new TransformDallatoLocalPositionParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalScaleParameter))]
        private TransformLocalScaleParameter[] scales = new TransformLocalScaleParameter[0];

        [SerializeField, InOutParameter(typeof(TransformLocalRotationParameter))]
        private TransformLocalRotationParameter[] rotations = new TransformLocalRotationParameter[0];

        [SerializeField, InOutParameter(typeof(AnimatorTriggerParameter))]
        private AnimatorTriggerParameter[] animatorTriggers = new AnimatorTriggerParameter[0];

        [SerializeField, InOutParameter(typeof(AnimatorBoolParameter))]
        private AnimatorBoolParameter[] animatorBools = new AnimatorBoolParameter[0];

        [SerializeField, InOutParameter(typeof(TextParameter))]
        private TextParameter[] texts = new TextParameter[0];

        [SerializeField, InOutParameter(typeof(TextHorizontalAlignParameter))]
        private TextHorizontalAlignParameter[] textHorizontalAlign = new TextHorizontalAlignParameter[0];

        [SerializeField, InOutParameter(typeof(TextVerticalAlignParameter))]
        private TextVerticalAlignParameter[] textVerticalAlign = new TextVerticalAlignParameter[0];

        public string Name
        {
            get { return name; }
        }

        public S State
        {
            get { return state; }
            set { state = value; }
        }

        public TransitionOptions Options
        {
            get { return options; }
        }

        /// <summary>
        /// Returns true when at least one entry in texts has a Value equal to the given string
        /// under ordinary string equality; with no text parameters it returns false.
        /// </summary>
        public virtual bool HasLockit(string lockit)
        {
            return texts.Any(t => t.Value == lockit);
        }

        /// <summary>
        /// Calls BeginApply on each parameter of each list, in the same list order that LerpApply
        /// and EndApply use; nothing here enforces that BeginApply runs before the other two.
        /// </summary>
        public void BeginApply()
        {
            foreach (var param in textHorizontalAlign)
                param.BeginApply();

            foreach (var param in textVerticalAlign)
                param.BeginApply();

            foreach (var param in gameObjectVisbibilities)
                param.BeginApply();

            foreach (var param in colorableContentColors)
                param.BeginApply();

            foreach (var param in widgetColors)
                param.BeginApply();

            foreach (var param in pivots)
                param.BeginApply();

            foreach (var param in sizes)
                param.BeginApply();

            foreach (var param in sprites)
                param.BeginApply();

            foreach (var param in shaders)
                param.BeginApply();

            foreach (var param in positions)
                param.BeginApply();

            foreach (var param in dallatoPositions)
                param.BeginApply();

            foreach (var param in scales)
                param.BeginApply();

            foreach (var param in rotations)
                param.BeginApply();

            foreach (var param in animatorTriggers)
                param.BeginApply();

            foreach (var param in animatorBools)
                param.BeginApply();

            foreach (var param in texts)
                param.BeginApply();
        }

        /// <summary>
        /// Passes ratio unchanged to every parameter, in the same list order as BeginApply; this
        /// method does no clamping or checking of the value.
        /// </summary>
        public void LerpApply(float ratio)
        {
            foreach (var param in textHorizontalAlign)
                param.LerpApply(ratio);

            foreach (var param in textVerticalAlign)
                param.LerpApply(ratio);

            foreach (var param in gameObjectVisbibilities)
                param.LerpApply(ratio);

            foreach (var param in colorableContentColors)
                param.LerpApply(ratio);

            foreach (var param in widgetColors)
                param.LerpApply(ratio);

            foreach (var param in pivots)
                param.LerpApply(ratio);

            foreach (var param in sizes)
                param.LerpApply(ratio);

            foreach (var param in sprites)
                param.LerpApply(ratio);

            foreach (var param in shaders)
                param.LerpApply(ratio);

            foreach (var param in positions)
                param.LerpApply(ratio);

            foreach (var param in dallatoPositions)
                param.LerpApply(ratio);

            foreach (var param in scales)
                param.LerpApply(ratio);

            foreach (var param in rotations)
                param.LerpApply(ratio);

            foreach (var param in animatorTriggers)
                param.LerpApply(ratio);

            foreach (var param in animatorBools)
                param.LerpApply(ratio);

            foreach (var param in texts)
                param.LerpApply(ratio);
        }

        /// <summary>
        /// Calls EndApply on every parameter, again in the same list order as BeginApply and
        /// LerpApply.
        /// </summary>
        public void EndApply()
        {
            foreach (var param in textHorizontalAlign)
                param.EndApply();

            foreach (var param in textVerticalAlign)
                param.EndApply();

            foreach (var param in gameObjectVisbibilities)
                param.EndApply();

            foreach (var param in colorableContentColors)
                param.EndApply();

            foreach (var param in widgetColors)
                param.EndApply();

            foreach (var param in pivots)
                param.EndApply();

            foreach (var param in sizes)
                param.EndApply();

            foreach (var param in sprites)
                param.EndApply();

            foreach (var param in shaders)
                param.EndApply();

            foreach (var param in positions)
                param.EndApply();

            foreach (var param in dallatoPositions)
                param.EndApply();

            foreach (var param in scales)
                param.EndApply();

            foreach (var param in rotations)
                param.EndApply();

            foreach (var param in animatorTriggers)
                param.EndApply();

            foreach (var param in animatorBools)
                param.EndApply();

            foreach (var param in texts)
                param.EndApply();
        }

        /// <summary>
        /// Builds a new instance whose lists hold the results of GetBaseCurrentValueCopy for the
        /// matching parameters here; name, state and options of the new instance keep their
        /// defaults. A list not passed to Copy below keeps the new instance's empty array.
        /// </summary>
        public StateParameters<S> GetDefaultParameters()
        {
            // A fresh instance starts with empty arrays, so each Copy below resizes its
            // destination to the source length before filling it.
            var dstParams = new StateParameters<S>();

            Copy(ref textHorizontalAlign, ref dstParams.textHorizontalAlign);
            Copy(ref textVerticalAlign, ref dstParams.textVerticalAlign);
            Copy(ref gameObjectVisbibilities, ref dstParams.gameObjectVisbibilities);
            Copy(ref colorableContentColors, ref dstParams.colorableContentColors);
            Copy(ref widgetColors, ref dstParams.widgetColors);
            Copy(ref pivots, ref dstParams.pivots);
            Copy(ref sizes, ref dstParams.sizes);
            Copy(ref sprites, ref dstParams.sprites);
            Copy(ref shaders, ref dstParams.shaders);
            Copy(ref positions, ref dstParams.positions);
            Copy(ref dallatoPositions, ref dstParams.dallatoPositions);
            Copy(ref scales, ref dstParams.scales);
            Copy(ref rotations, ref dstParams.rotations);
            Copy(ref animatorBools, ref dstParams.animatorBools);
            Copy(ref texts, ref dstParams.texts);

            return dstParams;
        }

        /// <summary>
        /// Resizes destination only when the lengths differ, then overwrites each slot from the
        /// last index down to zero with the source element's GetBaseCurrentValueCopy result cast
        /// back to T; the cast throws InvalidCastException if that copy is not a T. Example: a
        /// 3-element source and an empty destination give a 3-element destination filled at indices
        /// 2, 1, then 0.
        /// </summary>
        private void Copy<T>(ref T[] source, ref T[] destination) where T : InStateParameter
        {
            // Because destination is passed by ref, Array.Resize replaces the caller's field with
            // the new array; a destination of equal length is reused and its elements are
            // overwritten.
            if (source.Length != destination.Length)
                Array.Resize(ref destination, source.Length);

            for (var index = source.Length - 1; 0 <= index; index--)
                destination[index] = (T) source[index].GetBaseCurrentValueCopy();
        }

        /// <summary>
        /// Merges another parameter set into this one, list by list; this instance's lists are
        /// replaced with new arrays, while the other set is only read and its name, state and
        /// options are ignored.
        /// </summary>
        public void AddUnique(StateParameters<S> parameters)
        {
            AddUnique(parameters.textHorizontalAlign, ref textHorizontalAlign);
            AddUnique(parameters.textVerticalAlign, ref textVerticalAlign);
            AddUnique(parameters.gameObjectVisbibilities, ref gameObjectVisbibilities);
            AddUnique(parameters.colorableContentColors, ref colorableContentColors);
            AddUnique(parameters.widgetColors, ref widgetColors);
            AddUnique(parameters.pivots, ref pivots);
            AddUnique(parameters.sizes, ref sizes);
            AddUnique(parameters.sprites, ref sprites);
            AddUnique(parameters.shaders, ref shaders);
            AddUnique(parameters.positions, ref positions);
            AddUnique(parameters.dallatoPositions, ref dallatoPositions);
            AddUnique(parameters.scales, ref scales);
            AddUnique(parameters.rotations, ref rotations);
            AddUnique(parameters.animatorTriggers, ref animatorTriggers);
            AddUnique(parameters.animatorBools, ref animatorBools);
            AddUnique(parameters.texts, ref texts);
        }

        /// <summary>
        /// Keeps destination's existing order and duplicates, then appends the source elements not
        /// already in destination, using the default equality of T; Except also yields each such
        /// element only once. Example: destination [a, b] and source [b, c, c] give [a, b, c].
        /// </summary>
        private void AddUnique<T>(T[] source, ref T[] destination)
        {
            var uniqueItems = destination.ToList();
            uniqueItems.AddRange(source.Except(destination));
            destination = uniqueItems.ToArray();
        }

        /// <summary>
        /// Subtracts another set's parameters from this one, list by list, replacing each of this
        /// instance's arrays; the other set is left unchanged.
        /// </summary>
        public void Remove(StateParameters<S> parameters)
        {
            Remove(ref textHorizontalAlign, parameters.textHorizontalAlign);
            Remove(ref textVerticalAlign, parameters.textVerticalAlign);
            Remove(ref gameObjectVisbibilities, parameters.gameObjectVisbibilities);
            Remove(ref colorableContentColors, parameters.colorableContentColors);
            Remove(ref widgetColors, parameters.widgetColors);
            Remove(ref pivots, parameters.pivots);
            Remove(ref sizes, parameters.sizes);
            Remove(ref sprites, parameters.sprites);
            Remove(ref shaders, parameters.shaders);
            Remove(ref positions, parameters.positions);
            Remove(ref dallatoPositions, parameters.dallatoPositions);
            Remove(ref scales, parameters.scales);
            Remove(ref rotations, parameters.rotations);
            Remove(ref animatorTriggers, parameters.animatorTriggers);
            Remove(ref animatorBools, parameters.animatorBools);
            Remove(ref texts, parameters.texts);
        }

        /// <summary>
        /// Except keeps the first occurrence of each remaining element in its original order and
        /// drops repeats, so the result is also deduplicated. Example: [a, b, a, c] minus [c] gives
        /// [a, b].
        /// </summary>
        private void Remove<T>(ref T[] array, T[] toRemove)
        {
            array = array.Except(toRemove).ToArray();
        }

        /// <summary>
        /// Gathers errors from the parameter lists. The string passed with each list matches its
        /// field name, so an error can be traced back to the list it came from.
        /// </summary>
        public List<CorrectionError> CheckCorrectness()
        {
            var result = new List<CorrectionError>();

            result.AddRange(CheckCorrectness("textHorizontalAlign", textHorizontalAlign));
            result.AddRange(CheckCorrectness("textVerticalAlign", textVerticalAlign));
            result.AddRange(CheckCorrectness("gameObjectVisbibilities", gameObjectVisbibilities));
            result.AddRange(CheckCorrectness("colorableContentColors", colorableContentColors));
            result.AddRange(CheckCorrectness("widgetColors", widgetColors));
            result.AddRange(CheckCorrectness("pivots", pivots));
            result.AddRange(CheckCorrectness("sizes", sizes));
            result.AddRange(CheckCorrectness("sprites", sprites));
            result.AddRange(CheckCorrectness("shaders", shaders));
            result.AddRange(CheckCorrectness("positions", positions));
            result.AddRange(CheckCorrectness("dallatoPositions", dallatoPositions));
            result.AddRange(CheckCorrectness("scales", scales));
            result.AddRange(CheckCorrectness("rotations", rotations));
            result.AddRange(CheckCorrectness("animatorTriggers", animatorTriggers));
            result.AddRange(CheckCorrectness("animatorBools", animatorBools));
            result.AddRange(CheckCorrectness("texts", texts));

            return result;
        }

        /// <summary>
        /// Asks each element for its errors and passes the list name and the element's one-based
        /// position to AddBaseTargets on each error before adding it; an empty list adds nothing.
        /// Example: an error from the third entry of sizes gets "sizes" and "3".
        /// </summary>
        private List<CorrectionError> CheckCorrectness<T>(string name, T[] elements) where T : ICorrectnessChecker
        {
            var result = new List<CorrectionError>();
            for (var i = 0; i < elements.Length; i++)
            {
                var errors = elements[i].CheckCorrectness();
                foreach (var error in errors)
                {
                    error.AddBaseTargets(name, (i + 1).ToString());
                    result.Add(error);
                }
            }
            return result;
        }
    }
}
