/*
 * Holds one effect of a mocked gear perk: which kind of effect it is and a numeric amount. Both
 * fields have Specified flags that control writing and are set on reading. ProtoSerializer maps
 * the effect kind to fixed wire numbers (Somatic 0, Emotional 1, Passionate 2) and throws on any
 * other value, whether writing or reading.
 */
using System;

namespace Assets.Code.Model.Proto.Content
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearEffectMsg")]
    public partial class TutorialChampionshipMockedPerkGearEffectMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Somatic is the default, so an effect read without field 1 reports Somatic. Only
        /// effectTypeSpecified distinguishes that case from a Somatic that was actually sent.
        /// </summary>
        private Code.Model.Proto.Content.GearPerkEffectTypeEnumProto _effectType = Code.Model.Proto.Content.GearPerkEffectTypeEnumProto.Somatic;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Code.Model.Proto.Content.GearPerkEffectTypeEnumProto.Somatic)]
        public Code.Model.Proto.Content.GearPerkEffectTypeEnumProto effectType
        {
            get { return _effectType; }
            set { _effectType = value; }
        }
        private bool _effectTypeSpecified;
        public bool effectTypeSpecified
        {
            get { return _effectTypeSpecified; }
            set { _effectTypeSpecified = value; }
        }
    
        /// <summary>
        /// Sent as a 4-byte fixed-size float, not a varint, so every value costs the same space.
        /// For example, 1.5f goes out as the bytes 00 00 C0 3F.
        /// </summary>
        private float _value = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float value
        {
            get { return _value; }
            set { _value = value; }
        }
        private bool _valueSpecified;
        public bool valueSpecified
        {
            get { return _valueSpecified; }
            set { _valueSpecified = value; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
