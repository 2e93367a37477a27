using System.Reflection;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Price;
using Assets.Code.View.Elements;
using Assets.Code.View.Tutorial;
using Dallato;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ViewWindowsTests
    {
        [Fact]
        public void PriceButtonShowsThePriceItIsSetUpWith()
        {
            var button = new GameObject("buy").AddComponent<PriceButton>();

            button.Setup(new SinglePriceContentModel(ResourceType.SOFT_CURRENCY, 250));

            Assert.Equal("250", button.GetComponentInChildren<PriceElement>().GetComponentInChildren<TextContent>().Text);
        }

        [Fact]
        public void CircularComboBoxWrapsAroundItsItemsAndReportsEachSelection()
        {
            var combo = new GameObject("combo").AddComponent<ComboBox>();
            typeof(ComboBox).GetField("type", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(combo, ComboBox.Type.Circural);
            object selected = null;
            combo.OnSelectionChanged.Add((box, data) => selected = data);
            combo.SetupWithInt(10, 5, 3);

            combo.SelectLast();
            combo.SelectNext();
            Assert.Equal(10, selected);
            combo.SelectPrevious();
            Assert.Equal(20, combo.GetSelected<int>());
            Assert.Equal(20, selected);

            // Set up again with other items, the same place is a new selection.
            combo.SetupWithInt(100, 5, 3);
            combo.SelectLast();
            Assert.Equal(110, selected);
        }

        [Fact]
        public void TutorialHintsArePlacedAwayFromTheScreenEdgeTheirElementIsNear()
        {
            Assert.Equal(PositionMode.LeftBottom, TutorialElementHelper.AutoChoosePosition(new Vector3(0.1f * Screen.width, 0.1f * Screen.height, 0)));
            Assert.Equal(PositionMode.MiddleRight, TutorialElementHelper.AutoChoosePosition(new Vector3(0.9f * Screen.width, 0.5f * Screen.height, 0)));
            Assert.Equal(PositionMode.MiddleTop, TutorialElementHelper.AutoChoosePosition(new Vector3(0.5f * Screen.width, 0.8f * Screen.height, 0)));
        }
    }
}
