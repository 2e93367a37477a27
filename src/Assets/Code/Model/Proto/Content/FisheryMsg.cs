using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FisheryMsg : IExtensible {
        [ProtoMember(1, Name = "bossesData", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FisheryBossDataMsg> bossesData { get; set; } = new List<Assets.Code.Model.Proto.Content.FisheryBossDataMsg>();

        [ProtoMember(2, IsRequired = false, Name = "defaultLure", DataFormat = DataFormat.Default)]
        public string defaultLure { get; set; } = "";

        [ProtoIgnore]
        public bool defaultLureSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "descriptionId", DataFormat = DataFormat.Default)]
        public string descriptionId { get; set; } = "";

        [ProtoIgnore]
        public bool descriptionIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "eqId", DataFormat = DataFormat.Default)]
        public string eqId { get; set; } = "";

        [ProtoIgnore]
        public bool eqIdSpecified { get; set; }

        [ProtoMember(5, Name = "fishCollections", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishCollectionMsg> fishCollections { get; set; } = new List<Assets.Code.Model.Proto.Content.FishCollectionMsg>();

        [ProtoMember(6, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(8, Name = "listOfFish", DataFormat = DataFormat.Default)]
        public List<string> listOfFish { get; set; } = new List<string>();

        [ProtoMember(9, IsRequired = false, Name = "minimalLevel", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PlayerLevelMsg minimalLevel { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "modelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "order", DataFormat = DataFormat.TwosComplement)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public int rank { get; set; }

        [ProtoIgnore]
        public bool rankSpecified { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "storyQuestsGroupId", DataFormat = DataFormat.Default)]
        public string storyQuestsGroupId { get; set; } = "";

        [ProtoIgnore]
        public bool storyQuestsGroupIdSpecified { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
