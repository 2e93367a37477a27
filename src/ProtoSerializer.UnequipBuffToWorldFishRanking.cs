/*
 * Converts each of these game messages to and from the protocol buffer wire format, using a pair
 * of static Write and Read methods per type on the shared serializer model. Each Write first
 * checks that the object is exactly the expected type. It then emits the fields that are set, in
 * field-number order, and appends any stored unknown fields so they survive a round trip. Each
 * Read loops over field headers until the reader reports the end of the message, creates the
 * target object only when first needed, and merges into an existing object when one is passed in.
 * Nested messages are bracketed by sub-item tokens and handed to the overload for their type, so
 * every Start call must stay paired with its End call.
 */
	public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes buffId as field 1 only when it is non-null. The while loop with its trailing
		/// break runs at most once and acts purely as a null check.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UnequipBuffRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Rejects any subclass instance, because this method knows only the fields of this
			// exact type.
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UnequipBuffRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UnequipBuffRequest), obj.GetType());
			string val;
			while ((val = obj.buffId) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
				break;
			}
			// Unknown fields captured by an earlier Read are written back after the known ones, so
			// fields this code does not recognise are passed on unchanged.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Fills obj when one is given and otherwise creates one. Callers must use the returned
		/// instance, not the argument.
		/// </summary>
		private static global::Assets.Code.Model.Proto.UnequipBuffRequest Read(global::Assets.Code.Model.Proto.UnequipBuffRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader yields the next field number and returns zero at the end of the
			// message or of the current sub-item, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// The object is created lazily on the first field and passed to
						// NoteObject, so the reader records it before its contents are read.
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnequipBuffRequest(), source);
						{
							string val;
							// A null string leaves the existing buffId in place instead of
							// clearing it.
							if ((val = source.ReadString()) != null) obj.buffId = val;
						}
						continue;
				}
				// Any field number other than 1 is stored as extension data rather than dropped,
				// which is what allows Write to emit it again.
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnequipBuffRequest(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			// An empty message still yields a new instance, so this method never returns null.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnequipBuffRequest(), source);
			return obj;
		}
		/// <summary>
		/// Always writes field 1. It translates each LockedFeatureType member to a fixed wire
		/// number from 1 to 11 through an explicit table rather than a cast, so the wire values do
		/// not depend on the enum's own numbering.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UnlockedFeatureMessage obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UnlockedFeatureMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UnlockedFeatureMessage), obj.GetType());
			// The header is written before the value is chosen, so an unmapped value throws after
			// the header has already gone to dest.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			switch (obj.type)
			{
				case global::Assets.Code.Model.Proto.LockedFeatureType.Unknown:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Market:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Shop:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				// For example, Gear is sent as varint 4, and the Read below maps 4 back to Gear.
				case global::Assets.Code.Model.Proto.LockedFeatureType.Gear:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Gems:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Premium4H:
					global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.SocialScreen:
					global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.UnlockInviteFriends:
					global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.League:
					global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Upgrades:
					global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
					break;
				case global::Assets.Code.Model.Proto.LockedFeatureType.Fish:
					global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
					break;
				default:
					// Any value outside the eleven listed members, such as an integer cast to the
					// enum, is refused here.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj.type);
					break;
			} global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UnlockedFeatureMessage Read(global::Assets.Code.Model.Proto.UnlockedFeatureMessage obj, global::ProtoBuf.ProtoReader source)
		{
			// Starts at the enum's default and is copied to obj.type only after a recognised wire
			// value has been read.
			global::Assets.Code.Model.Proto.LockedFeatureType pairValue = default(global::Assets.Code.Model.Proto.LockedFeatureType);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFeatureMessage(), source);
						// Read as a plain int32 and then mapped back. This table must stay the
						// exact inverse of the one in Write.
						int rawValue = source.ReadInt32();
						switch (rawValue)
						{
							case 1:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Unknown;
								break;
							case 2:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Market;
								break;
							case 3:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Shop;
								break;
							case 4:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Gear;
								break;
							case 5:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Gems;
								break;
							case 6:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Premium4H;
								break;
							case 7:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.SocialScreen;
								break;
							case 8:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.UnlockInviteFriends;
								break;
							case 9:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.League;
								break;
							case 10:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Upgrades;
								break;
							case 11:
								pairValue = global::Assets.Code.Model.Proto.LockedFeatureType.Fish;
								break;
							default:
								// Unrecognised wire numbers, such as 0 or 12, throw instead of
								// being kept as extension data, so the whole read fails.
								source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.LockedFeatureType), rawValue);
								break;
						}
						// If field 1 appears more than once, the last value wins.
						obj.type = pairValue;
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFeatureMessage(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFeatureMessage(), source);
			return obj;
		}
		/// <summary>
		/// Writes fisheryId as field 1 and the nested reward as length-prefixed field 2, each only
		/// when it is non-null.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UnlockedFisheryMessage obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UnlockedFisheryMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UnlockedFisheryMessage), obj.GetType());
			string val;
			while ((val = obj.fisheryId) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
				break;
			}
			global::Assets.Code.Model.Proto.ClaimableReward claimableReward;
			while ((claimableReward = obj.reward) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested message so its length can be
				// recorded around it. The token from Start must be passed to the matching End.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)claimableReward, dest);
				// Delegates to the ClaimableReward overload, so the reward's own layout is handled
				// there and not in this method.
				global::ProtoSerializer.Write(claimableReward, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UnlockedFisheryMessage Read(global::Assets.Code.Model.Proto.UnlockedFisheryMessage obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFisheryMessage(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.fisheryId = val;
						}
						continue;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFisheryMessage(), source);
						{
							// Passes the current reward in, so a repeated field 2 merges into the
							// existing object instead of replacing it.
							global::Assets.Code.Model.Proto.ClaimableReward obj2 = obj.reward;
							// Limits the reader to the nested message's bytes. The inner Read
							// stops at that boundary, and EndSubItem moves past it.
							global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Assets.Code.Model.Proto.ClaimableReward val2 = Read(obj2, source);
							global::ProtoBuf.ProtoReader.EndSubItem(val, source);
							// reward is replaced only by a non-null result.
							if (val2 != null) obj.reward = val2;
						}
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFisheryMessage(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UnlockedFisheryMessage(), source);
			return obj;
		}
		/// <summary>
		/// The result flag is written only when resultSpecified is set. This lets a false result
		/// still be sent and be told apart from an absent one.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply), obj.GetType());
			if (obj.resultSpecified)
			{
				bool val = obj.result;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply Read(global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply(), source);
						// Reading field 1 also sets resultSpecified, so a value that came in is
						// written out again even when it is false.
						obj.result = source.ReadBoolean();
						obj.resultSpecified = true;
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumReply(), source);
			return obj;
		}
		/// <summary>
		/// Each string is written only when its Specified flag is set and its value is non-null;
		/// either condition alone is not enough.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest), obj.GetType());
			if (obj.idSpecified)
			{
				string val;
				while ((val = obj.id) != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(val, dest);
					break;
				}
			}
			if (obj.price_idSpecified)
			{
				string val;
				while ((val = obj.price_id) != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(val, dest);
					break;
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest Read(global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.id = val;
						}
						// idSpecified is set even when ReadString returned null and id kept its
						// old value.
						obj.idSpecified = true;
						continue;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.price_id = val;
						}
						// The same rule applies to price_id: the flag marks that field 2 was seen,
						// not that a value was stored.
						obj.price_idSpecified = true;
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeGearToPremiumRequest(), source);
			return obj;
		}
		/// <summary>
		/// Unlike UpgradeGearToPremiumReply, result has no Specified flag and is always written as
		/// field 1, so false is sent as an explicit zero.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UpgradeLureReply obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UpgradeLureReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UpgradeLureReply), obj.GetType());
			bool val = obj.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UpgradeLureReply Read(global::Assets.Code.Model.Proto.UpgradeLureReply obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureReply(), source);
						// If field 1 is missing, result keeps whatever obj already held, which is
						// false for a new instance.
						obj.result = source.ReadBoolean();
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureReply(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureReply(), source);
			return obj;
		}
		/// <summary>
		/// lureId and priceId are fields 1 and 2, and each is skipped when null. The Read below
		/// accepts them in either order.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.UpgradeLureRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.UpgradeLureRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.UpgradeLureRequest), obj.GetType());
			string val;
			while ((val = obj.lureId) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
				break;
			}
			string val2;
			while ((val2 = obj.priceId) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
				break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.UpgradeLureRequest Read(global::Assets.Code.Model.Proto.UpgradeLureRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					// A repeated field 1 overwrites lureId, so the last non-null value wins.
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureRequest(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.lureId = val;
						}
						continue;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureRequest(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.priceId = val;
						}
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureRequest(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.UpgradeLureRequest(), source);
			return obj;
		}
		/// <summary>
		/// Writes id only when it is non-null, but always writes timesToShow, even when it is zero.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.WindowIntroduction obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.WindowIntroduction)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.WindowIntroduction), obj.GetType());
			string val;
			while ((val = obj.id) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
				break;
			}
			int val2 = obj.timesToShow;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Encoded as a varint. A small positive count takes one byte, while a negative count
			// takes ten bytes under the protobuf encoding of negative int32.
			global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.WindowIntroduction Read(global::Assets.Code.Model.Proto.WindowIntroduction obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WindowIntroduction(), source);
						{
							string val;
							if ((val = source.ReadString()) != null) obj.id = val;
						}
						continue;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WindowIntroduction(), source);
						// Read with ReadInt32 to match the varint encoding used in Write.
						obj.timesToShow = source.ReadInt32();
						continue;
				}
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WindowIntroduction(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WindowIntroduction(), source);
			return obj;
		}
		/// <summary>
		/// Writes the fish stats and the player info as nested messages, with the always-present
		/// place field between them.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.WorldFishRankingEntry obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.WorldFishRankingEntry)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.WorldFishRankingEntry), obj.GetType());
			global::Assets.Code.Model.Proto.CaughtFishStats fish;
			while ((fish = obj.fish) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)fish, dest);
				global::ProtoSerializer.Write(fish, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
				break;
			}
			// place is written even when it is zero, so a decoded entry cannot tell an unset place
			// from place 0.
			int val2 = obj.place;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
			global::Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo;
			while ((playerInfo = obj.playerInfo) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)playerInfo, dest);
				global::ProtoSerializer.Write(playerInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
				break;
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
		private static global::Assets.Code.Model.Proto.WorldFishRankingEntry Read(global::Assets.Code.Model.Proto.WorldFishRankingEntry obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WorldFishRankingEntry(), source);
						{
							// Passes the current fish in, so a repeated field 1 merges into the
							// existing stats rather than replacing them.
							global::Assets.Code.Model.Proto.CaughtFishStats obj2 = obj.fish;
							global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Assets.Code.Model.Proto.CaughtFishStats val2 = Read(obj2, source);
							global::ProtoBuf.ProtoReader.EndSubItem(val, source);
							if (val2 != null) obj.fish = val2;
						}
						continue;
					case 2:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WorldFishRankingEntry(), source);
						// A repeated field 2 overwrites place, so the last value wins.
						obj.place = source.ReadInt32();
						continue;
					case 3:
						if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WorldFishRankingEntry(), source);
						{
							// playerInfo follows the same merge pattern as fish: the existing
							// object is filled, and it is only replaced by a non-null result.
							global::Assets.Code.Model.Proto.PlayerGeneralInfo obj3 = obj.playerInfo;
							global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Assets.Code.Model.Proto.PlayerGeneralInfo val3 = Read(obj3, source);
							global::ProtoBuf.ProtoReader.EndSubItem(val, source);
							if (val3 != null) obj.playerInfo = val3;
						}
						continue;
				}
				// Fields other than 1, 2 and 3 are kept as extension data for the next Write.
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WorldFishRankingEntry(), source);
				source.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.WorldFishRankingEntry(), source);
			return obj;
		}
		/// <summary>
		/// Writes every ranking entry as a separate field-1 sub-message, then myRecord as field 2,
		/// then place as field 3 only when placeSpecified is set.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.WorldFishRankingReply obj, global::ProtoBuf.ProtoWriter dest)
		{
			if ((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.WorldFishRankingReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.WorldFishRankingReply), obj.GetType());
			global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.WorldFishRankingEntry> entries;
			while (true)
			{
				// A null list writes nothing, and so does an empty list, so a reader cannot tell
				// the two apart.
				if ((entries = obj.entries) == null) break;
				foreach (global::Assets.Code.Model.Proto.WorldFishRankingEntry item in entries)
				{
					// Entries are not packed: each repeats the field-1 header and carries its own
					// length prefix, in list order. For example, three entries produce three
					// consecutive field-1 items.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, dest);
					global::ProtoSerializer.Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
				}
				break;
			}
			global::Assets.Code.Model.Proto.CaughtFishStats myRecord;
			// myRecord is written as nested CaughtFishStats only when it is non-null.
			while ((myRecord = obj.myRecord) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem((object)myRecord, dest);
				global::ProtoSerializer.Write(myRecord, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
				break;
			}
			// Unlike place in WorldFishRankingEntry, place here is optional and depends on
			// placeSpecified, so a zero place can still be sent.
			if (obj.placeSpecified)
			{
				int val = obj.place;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
			// Unknown fields are appended last, after all the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
		}
	}
