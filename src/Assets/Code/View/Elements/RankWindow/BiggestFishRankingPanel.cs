/*
 * Ranking tab for biggest fish: a scrolling fishery selector above a virtual list of ranking
 * entries. SetupPanel builds a wrapper-to-entries dictionary and feeds its keys to the selector;
 * when the selection changes, the entries stored for that wrapper replace the list.
 * Setup(SettingsContentModel) has to run before SetupPanel, because the wrappers read icons and
 * titles from the settings. Clicks on a ranking thumbnail surface through showFullRank.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.View.TabbedPanels;
using Assets.Code.Model.Ranking;
using Dallato;
using Assets.Code.Model.Content.Setting;
using Dallato.Scrolls;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.RankWindow
{
    public class BiggestFishRankingPanel : SimpleTabbedWindowPanel<FishRankingModel>
    {
        private FishRankingModel data;
        private SettingsContentModel settings;

        public OrderedDelegate<FishRankingEntryModel> showFullRank = new OrderedDelegate<FishRankingEntryModel>();

        [SerializeField]
        private VirtualElementScrollSelection fisherySelection;
        [SerializeField]
        private FisheryInAlbumElement fisheryPrefab;

        [SerializeField]
        private VirtualElementGroup recordVirtualGroup;
        [SerializeField]
        private FishRankThumbailElement recordPrefab;

        /// <summary>
        /// Keys are the selector's items; a selected wrapper that is not a key would make the
        /// selection callback throw KeyNotFoundException.
        /// </summary>
        private Dictionary<FisheryInAlbumElement.Wrapper, IEnumerable<FishRankingEntryModel>> rankingsForWrapper = new Dictionary<FisheryInAlbumElement.Wrapper, IEnumerable<FishRankingEntryModel>>();

        public FishRankThumbailElement GetElement(string fishId)
        {
            // Searches only the entries currently in the list, so it finds fish of the selected
            // fishery's ranking alone.
            return recordVirtualGroup.GetGameObject(recordVirtualGroup.FindVirtualElement(e => (e.Data as FishRankingEntryModel).Fish.Fish.Id == fishId)).GetComponent<FishRankThumbailElement>();
        }

        void Awake()
        {
            // The selection highlight is set on the element's component, not through its data.
            fisherySelection.OnElementDeselected.Add(
                (s, e, go) => go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(false)
            );

            fisherySelection.OnElementSelected.Add(
                (s, e, go) => go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(true)
            );

            fisherySelection.OnSelectionDataChanged.Add<FisheryInAlbumElement.Wrapper>(
                wrapper => SetEntries(rankingsForWrapper[wrapper])
            );
        }

        public void Setup(SettingsContentModel settings)
        {
            this.settings = settings;
        }

        protected override void SetupPanel(FishRankingModel data)
        {
            this.data = data;

            GenerateWrappers();

            fisherySelection.Setup(fisheryPrefab, rankingsForWrapper.Keys, null, null);
            // Preselects the wrapper whose fishery is the model's CurrentFishery.
            fisherySelection.SetSelection<FisheryInAlbumElement.Wrapper>(f => f.Fishery == data.CurrentFishery, false);
        }

        private void GenerateWrappers()
        {
            rankingsForWrapper.Clear();

            // Entries are an all-fish pseudo-fishery, then each active fishery with its own
            // ranking, then an event-lure pseudo-fishery for special fish; inactive fisheries are
            // skipped.
            rankingsForWrapper.Add(new FisheryInAlbumElement.FakeFisheryWrapper(settings.AllFisheriesIcons, settings.AllFisheriesTitleId), data.RankingForAllFish);
            data.RankingsForFishery
                .Where(f => f.Fishery.IsActive)
                .Select(f => new FisheryInAlbumElement.FisheryWrapper(f.Fishery))
                .ForEach(w => rankingsForWrapper.Add(w, data.GetRankingForFishery(w.Fishery.Id).Entries));
            rankingsForWrapper.Add(new FisheryInAlbumElement.FakeFisheryWrapper(settings.EventLureIcon, settings.EventLureTitleId), data.RankingForSpecialFish);
        }

        private void SetEntries(IEnumerable<FishRankingEntryModel> ranking)
        {
            // The old list is cleared first, so switching fishery replaces the entries instead of
            // appending to them.
            recordVirtualGroup.Clear();
            recordVirtualGroup.AddWithSetupable(recordPrefab, ranking, (m, e) =>
            {
                // As each thumbnail's GameObject is created, its showFullRank is chained to the
                // panel's, so a click reaches the panel's subscribers.
                e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<FishRankThumbailElement>().showFullRank.Add(showFullRank.Invoke));
            });
            recordVirtualGroup.NotifyElementListChanged();
        }
    }
}
