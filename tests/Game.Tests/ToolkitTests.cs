using System.Collections.Generic;
using System.Reflection;
using Dallato;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("EngineLoop")]
    public class ToolkitTests
    {
        // Sets a serialized field as a scene would.
        static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        static VirtualElementGroup CreateGroup<TLayout>(VirtualPadding padding, Vector3 groupPivot) where TLayout : VirtualElementLayout
        {
            var window = new GameObject("window", typeof(Widget));
            var go = new GameObject("group");
            go.transform.SetParent(window.transform, false);
            go.AddComponent<Widget>().pivot = groupPivot;
            var layout = go.AddComponent<TLayout>();
            SetField(layout, "distanceBetweenElements", 2f);
            SetField(layout, "padding", padding);
            var group = go.AddComponent<VirtualElementGroup>();
            SetField(group, "createAllElements", true);
            return group;
        }

        // Lays out one element a size and returns the local positions of their objects.
        static Vector3[] Place(VirtualElementGroup group, params Vector3[] sizes)
        {
            var prefab = new GameObject("cell", typeof(Widget));
            group.AddWithData(prefab, sizes, (size, e) => e.GetSizeAlgorithm = _ => size);
            group.NotifyElementListChanged();
            return group.elements.ConvertAll(e => group.GetGameObject(e).transform.localPosition).ToArray();
        }

        [Fact]
        public void VerticalAndHorizontalLayoutsPlaceElementsAfterPaddingAndEachOther()
        {
            var padding = new VirtualPadding();
            padding[Padding.LEFT] = 5;
            padding[Padding.TOP] = 10;

            VirtualElementGroup vertical = CreateGroup<VerticalVirtualElementLayout>(padding, new Vector3(0.5f, 1f, 0.5f));
            Assert.Equal(new[] { new Vector3(5, -20, 0), new Vector3(5, -47, 0) }, Place(vertical, new Vector3(100, 20, 0), new Vector3(100, 30, 0)));
            Assert.Equal(62f, vertical.Content.Height);

            VirtualElementGroup horizontal = CreateGroup<HorizontalVirtualElementLayout>(padding, new Vector3(0f, 0.5f, 0.5f));
            Assert.Equal(new[] { new Vector3(15, -10, 0), new Vector3(42, -10, 0) }, Place(horizontal, new Vector3(20, 50, 0), new Vector3(30, 50, 0)));
            Assert.Equal(57f, horizontal.Content.Width);

            var rightPadding = new VirtualPadding();
            rightPadding[Padding.LEFT] = 5;
            rightPadding[Padding.TOP] = 10;
            rightPadding[Padding.RIGHT] = 4;
            VirtualElementGroup padded = CreateGroup<HorizontalVirtualElementLayout>(rightPadding, new Vector3(0f, 0.5f, 0.5f));
            Assert.Equal(new[] { new Vector3(15, -10, 0), new Vector3(42, -10, 0) }, Place(padded, new Vector3(20, 50, 0), new Vector3(30, 50, 0)));
            Assert.Equal(61f, padded.Content.Width);
        }

        // An element's data that hears the element set up, made from the listener adapter.
        class SetupsHeard : VirtualElementDataListenerAdapter
        {
            public readonly List<GameObject> setups = new List<GameObject>();

            public override void OnSetup(VirtualElementGroup virtualGroup, VirtualElement element, GameObject gameObject)
            {
                setups.Add(gameObject);
            }
        }

        [Fact]
        public void ElementDataMadeFromTheListenerAdapterHearsItsElementSetUp()
        {
            VirtualElementGroup group = CreateGroup<VerticalVirtualElementLayout>(new VirtualPadding(), new Vector3(0.5f, 1f, 0.5f));
            var data = new SetupsHeard();
            group.AddWithData(new GameObject("cell", typeof(Widget)), new[] { data }, (d, e) => e.GetSizeAlgorithm = _ => new Vector3(100, 20, 0));
            group.NotifyElementListChanged();

            Assert.Equal(new[] { group.GetGameObject(group.elements[0]) }, data.setups);
        }

        [Fact]
        public void CarouselRotatesAnElementNearItsAnchorOnlyWhenAskedKeepingItsPivotInPlace()
        {
            var defaults = new GameObject("defaults", typeof(DefaultCarouselAlikeBehaviourOptions));
            var anchor = new GameObject("anchor", typeof(Widget)).GetComponent<Widget>();
            anchor.transform.position = new Vector3(-100, 0, 0);
            VirtualElementGroup group = CreateGroup<HorizontalVirtualElementLayout>(new VirtualPadding(), new Vector3(0f, 0.5f, 0.5f));
            var options = new CarouselAlikeBehaviourOptions();
            void Set<T>(string name, T value) => ((Dallato.Options.Option<T>)options.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(options)).Setup(Dallato.Options.OptionSource.Value, value);
            Set("maxDistance", 1000f);
            Set("useResize", false);
            Set("pivot", Vector2.zero);
            Set("useRotation", false);
            Set("rotationDynamic", AnimationCurve.Linear(0, 0, 1, 30));
            Set("zExpansion", 0f);
            Set("resizeOnUpdate", false);
            group.gameObject.SetActive(false);
            var carousel = group.gameObject.AddComponent<CarouselAlikeBehaviour>();
            SetField(carousel, "options", options);
            SetField(carousel, "anchor", anchor);
            group.gameObject.SetActive(true);
            var prefab = new GameObject("cell", typeof(Widget));
            prefab.GetComponent<Widget>().pivot = Vector3.zero;
            prefab.GetComponent<Widget>().volume = new Volume { Width = 20, Height = 10 };
            group.AddWithData(prefab, new[] { new Vector3(20, 10, 0) }, (size, e) => e.GetSizeAlgorithm = _ => size);
            group.NotifyElementListChanged();
            Transform element = group.GetGameObject(group.elements[0]).transform;

            carousel.Resize();
            Assert.Equal(Quaternion.identity, element.localRotation);
            Vector2 pivot = Util.GetPosition(element.GetComponent<Widget>().volume.GetWorldBounds(element), Vector2.zero);

            // Rotated towards the anchor on its left, the element keeps the corner that the pivot names where it was.
            Set("useRotation", true);
            carousel.Resize();
            Assert.True(element.localRotation.eulerAngles.z > 180);
            Vector2 rotatedPivot = Util.GetPosition(element.GetComponent<Widget>().volume.GetWorldBounds(element), Vector2.zero);
            Assert.Equal(pivot.x, rotatedPivot.x, 3);
            Assert.Equal(pivot.y, rotatedPivot.y, 3);
            Object.DestroyImmediate(group.transform.parent.gameObject);
            Object.DestroyImmediate(defaults);
        }

        [Fact]
        public void TweenMovesFromStartToEndOverTheFramesAndFinishesOnce()
        {
            var go = new GameObject("moved");
            int finished = 0;
            var positions = new List<float>();
            TweenManager.Main.Add(go, () => finished++, new PositionTween(TweenPositionMode.Local, Vector3.zero, new Vector3(10, 0, 0), 1f, false));

            for (int i = 0; i < 6; i++)
            {
                EngineLoop.RunFrame(0.25f);
                positions.Add(go.transform.localPosition.x);
            }

            Assert.Equal(new[] { 2.5f, 5f, 7.5f, 10f, 10f, 10f }, positions);
            Assert.Equal(1, finished);
        }

        [Fact]
        public void OrderedDelegateCallsHandlersByPriorityAndOnlyThoseWhoseConditionHolds()
        {
            var calls = new List<string>();
            var source = new OrderedDelegate<int>();
            source.Add(BaseOrderedDelegate.Priority.After, v => calls.Add("after" + v));
            source.Add(v => calls.Add("default" + v));
            source.Add(BaseOrderedDelegate.Priority.Before, v => calls.Add("before" + v));
            bool allowed = false;
            var dispatcher = new EventDispatcher();
            dispatcher.RegisterEventWithCondition(source, () => allowed, v => calls.Add("conditional" + v), 50);
            dispatcher.AttachToSource();

            source.Invoke(1);
            allowed = true;
            source.Invoke(2);

            Assert.Equal(new[] { "before1", "default1", "after1", "conditional2", "before2", "default2", "after2" }, calls);
        }

        [Fact]
        public void PoolHandsBackWhatWasPushedForTheSamePrefab()
        {
            var pool = new Pool(new GameObject("pool").transform);
            var prefab = new GameObject("cell");
            bool created;

            GameObject first = pool.Pop(prefab, out created);
            Assert.True(created);
            pool.Push(prefab, first);
            Assert.False(first.activeSelf);

            Assert.Same(first, pool.Pop(prefab, out created));
            Assert.False(created);
            Assert.True(first.activeSelf);
            Assert.NotSame(first, pool.Pop(new GameObject("other"), out created));
            Assert.True(created);
        }
    }
}
