/*
 * Hand-written Write and Read pairs convert each message type to and from the protocol buffer wire
 * format, as a partial TypeModel. Each Write first refuses any runtime subtype. It then emits the
 * known fields with their field numbers and wire types, wrapping each nested message between
 * StartSubItem and EndSubItem and calling the overload chosen by the nested value's static type.
 * Stored unknown fields are appended last. Each Read loops over field headers until it gets zero,
 * creating and noting the target instance on first need, merging into a supplied instance, and
 * keeping unrecognized fields as extension data so a later Write can re-emit them.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using pbc=global::ProtoBuf.Meta;
	public sealed partial class ProtoSerializer : TypeModel {
		//Write
		static void Write(Assets.Code.Model.Proto.GetEventReply msg, ProtoWriter writer) {
			// The exact-type check refuses a derived instance through ThrowUnexpectedSubtype
			// rather than writing only its base fields; msg must be non-null because GetType is
			// called on it.
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetEventReply))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventReply),msg.GetType());
			Assets.Code.Model.Proto.EventsInfo sub_info = msg.info;
			// Field 1 is emitted only when info is set; it is length-delimited, so its header byte
			// is (1<<3)|2 = 0x0A, and the token calls reserve and then fill in the length around
			// the nested bytes.
			if (sub_info != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_info = ProtoWriter.StartSubItem(sub_info, writer);
				// The nested writer must run between StartSubItem and EndSubItem so that all of
				// its bytes are counted in the length prefix.
				Write(sub_info, writer);
				ProtoWriter.EndSubItem(token_info, writer);
			}
			// hasRewardToGive has no presence flag, so field 2 is always written: false encodes as
			// 0x10 0x00 and true as 0x10 0x01.
			bool var_hasRewardToGive = msg.hasRewardToGive;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(var_hasRewardToGive, writer);
			// Unknown fields collected by an earlier Read go after the known fields, so a
			// read-then-write round trip keeps them.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetEventReply Read(Assets.Code.Model.Proto.GetEventReply instance, ProtoReader reader) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; fields are accepted in any order.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						// The instance is created lazily on the first field and registered with
						// NoteObject as the object being built; when the caller supplies an
						// instance, fields are merged into it instead.
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetEventReply();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_info = ProtoReader.StartSubItem(reader);
						// Passing the current info lets a second field 1 on the wire merge into
						// the object the first one produced rather than replacing it.
						Assets.Code.Model.Proto.EventsInfo var_info = Read(instance.info, reader);
						ProtoReader.EndSubItem(token_info, reader);
						// The property is assigned only when a result came back, so otherwise the
						// existing info stays as it was.
						if (var_info != null) instance.info = var_info;
						break;
					case 2:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetEventReply();
							ProtoReader.NoteObject(instance, reader);
						}
						// A repeated field 2 overwrites the earlier value, so the last one read
						// wins.
						instance.hasRewardToGive = reader.ReadBoolean();
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetEventReply();
							ProtoReader.NoteObject(instance, reader);
						}
						 // Any unrecognized field number is copied raw into the instance's
						 // extension data, and the matching Write re-emits it.
						 reader.AppendExtensionData(instance); 
						break;
				}
			// Covers input with no fields at all: the caller still gets a fresh, noted object and
			// never null.
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetEventReply();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GetEventsRequest msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetEventsRequest))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventsRequest),msg.GetType());
			// This request has no known fields, so only stored unknown fields are written, and an
			// instance without any encodes to zero bytes.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetEventsRequest Read(Assets.Code.Model.Proto.GetEventsRequest instance, ProtoReader reader) {
			int num;
			// Every field number is unknown to this type, so each field goes through the default
			// branch into extension data.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetEventsRequest();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			// Empty input still yields a new, noted instance.
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetEventsRequest();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GetInitClanListForPlayerReply msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerReply))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerReply),msg.GetType());
			List<Assets.Code.Model.Proto.ClanInfo> list_clans = msg.clans;
			if (list_clans != null) {
				// Each list item becomes its own field 1 entry; a null list and an empty list both
				// write nothing, so a reader cannot tell them apart.
				foreach (var submsg_clans in list_clans) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token_clans = ProtoWriter.StartSubItem(submsg_clans, writer);
					// Items are written in list order, and the matching Read adds them back in
					// wire order.
					Write(submsg_clans, writer);
					ProtoWriter.EndSubItem(token_clans, writer);
				}
			}
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetInitClanListForPlayerReply Read(Assets.Code.Model.Proto.GetInitClanListForPlayerReply instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetInitClanListForPlayerReply();
							ProtoReader.NoteObject(instance, reader);
						}
						List<Assets.Code.Model.Proto.ClanInfo> var_clans = instance.clans;
						if (var_clans == null) { var_clans = new List<Assets.Code.Model.Proto.ClanInfo>(); instance.clans = var_clans; }
						// The field number is kept so the do/while below can go on consuming
						// consecutive entries that carry the same number.
						int field_clans = reader.FieldNumber;
						do {
							// default(ClanInfo) is null, so each item is read into a fresh object
							// rather than merged into an existing one, and it is then added in
							// wire order.
							Assets.Code.Model.Proto.ClanInfo var_clans_item; SubItemToken token = ProtoReader.StartSubItem(reader); var_clans_item = Read(default(Assets.Code.Model.Proto.ClanInfo), reader); ProtoReader.EndSubItem(token, reader); var_clans.Add(var_clans_item);
						}
						while (reader.TryReadFieldHeader(field_clans));
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetInitClanListForPlayerReply();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetInitClanListForPlayerReply();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest),msg.GetType());
			// No known fields; only extension data is written.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetInitClanListForPlayerRequest Read(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetInitClanListForPlayerRequest();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetInitClanListForPlayerRequest();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GetMyClanInfoReply msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetMyClanInfoReply))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetMyClanInfoReply),msg.GetType());
			// Field 1 follows the same nested, length-delimited pattern as the other sub-messages
			// and is skipped when info is null.
			Assets.Code.Model.Proto.DetailedClanInfo sub_info = msg.info;
			if (sub_info != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_info = ProtoWriter.StartSubItem(sub_info, writer);
				Write(sub_info, writer);
				ProtoWriter.EndSubItem(token_info, writer);
			}
			// Fields 2 and 3 are written according to their Specified flags: with the flag false
			// nothing is written even for a nonzero value, and with the flag true a value of 0 is
			// still written, as 0x10 0x00 for field 2.
			if (msg.kickRefreshTimeSpecified) {
				int var_kickRefreshTime = msg.kickRefreshTime;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_kickRefreshTime, writer);
			}
			if (msg.timeToNextLureRequestSpecified) {
				int var_timeToNextLureRequest = msg.timeToNextLureRequest;
				// Field 3 uses the same flag rule; its header byte is (3<<3)|0 = 0x18.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(var_timeToNextLureRequest, writer);
			}
			Assets.Code.Model.Proto.ClanChestInfo sub_chest = msg.chest;
			if (sub_chest != null) {
				// Chest is field 4, length-delimited, with header (4<<3)|2 = 0x22.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token_chest = ProtoWriter.StartSubItem(sub_chest, writer);
				Write(sub_chest, writer);
				ProtoWriter.EndSubItem(token_chest, writer);
			}
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetMyClanInfoReply Read(Assets.Code.Model.Proto.GetMyClanInfoReply instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_info = ProtoReader.StartSubItem(reader);
						// The existing info is passed in, so repeated field 1 entries merge into
						// one object.
						Assets.Code.Model.Proto.DetailedClanInfo var_info = Read(instance.info, reader);
						ProtoReader.EndSubItem(token_info, reader);
						if (var_info != null) instance.info = var_info;
						break;
					case 2:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
							ProtoReader.NoteObject(instance, reader);
						}
						// Reading a value also sets its Specified flag, so a value that arrived on
						// the wire, even 0, is written back by Write.
						instance.kickRefreshTime = reader.ReadInt32();
						instance.kickRefreshTimeSpecified = true;
						break;
					case 3:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
							ProtoReader.NoteObject(instance, reader);
						}
						// Same rule for field 3: the flag is raised together with the value.
						instance.timeToNextLureRequest = reader.ReadInt32();
						instance.timeToNextLureRequestSpecified = true;
						break;
					case 4:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_chest = ProtoReader.StartSubItem(reader);
						// The existing chest is passed in, so a second field 4 merges into it.
						Assets.Code.Model.Proto.ClanChestInfo var_chest = Read(instance.chest, reader);
						ProtoReader.EndSubItem(token_chest, reader);
						if (var_chest != null) instance.chest = var_chest;
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetMyClanInfoReply();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GetMyClanInfoRequest msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GetMyClanInfoRequest))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetMyClanInfoRequest),msg.GetType());
			// No known fields; only extension data is written.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GetMyClanInfoRequest Read(Assets.Code.Model.Proto.GetMyClanInfoRequest instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GetMyClanInfoRequest();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GetMyClanInfoRequest();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GiftCodeClaimReply msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GiftCodeClaimReply))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GiftCodeClaimReply),msg.GetType());
			// No known fields; only extension data is written.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GiftCodeClaimReply Read(Assets.Code.Model.Proto.GiftCodeClaimReply instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GiftCodeClaimReply();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GiftCodeClaimReply();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GiftCodeClaimRequest msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GiftCodeClaimRequest))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GiftCodeClaimRequest),msg.GetType());
			string var_code = msg.code;
			// The code is optional, so a null code writes nothing for field 1.
			if (var_code != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(var_code, writer);
			}
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GiftCodeClaimRequest Read(Assets.Code.Model.Proto.GiftCodeClaimRequest instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GiftCodeClaimRequest();
							ProtoReader.NoteObject(instance, reader);
						}
						string var_code = reader.ReadString();
						// A repeated field 1 replaces the earlier code.
						if (var_code != null) instance.code = var_code;
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GiftCodeClaimRequest();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GiftCodeClaimRequest();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward),msg.GetType());
			string var_transactionId = msg.transactionId;
			// transactionId and color are each written only when non-null, as fields 1 and 2.
			if (var_transactionId != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(var_transactionId, writer);
			}
			string var_color = msg.color;
			if (var_color != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(var_color, writer);
			}
			Assets.Code.Model.Proto.AssetBundle sub_icon = msg.icon;
			if (sub_icon != null) {
				// Icon is field 3, nested and length-delimited; it is skipped when null.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token_icon = ProtoWriter.StartSubItem(sub_icon, writer);
				Write(sub_icon, writer);
				ProtoWriter.EndSubItem(token_icon, writer);
			}
			// score and order have no presence check, so they are always written; a negative value
			// is sign-extended as a varint and takes ten bytes, so -1 becomes nine 0xFF bytes
			// followed by 0x01.
			int var_score = msg.score;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_score, writer);
			Assets.Code.Model.Proto.ClaimableReward sub_reward = msg.reward;
			if (sub_reward != null) {
				// Reward is field 5, header (5<<3)|2 = 0x2A, and is skipped when null.
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token_reward = ProtoWriter.StartSubItem(sub_reward, writer);
				Write(sub_reward, writer);
				ProtoWriter.EndSubItem(token_reward, writer);
			}
			int var_order = msg.order;
			// order is field 6 with header (6<<3)|0 = 0x30, written even when it is 0.
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_order, writer);
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GivenGuaranteedShortEventReward Read(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						string var_transactionId = reader.ReadString();
						if (var_transactionId != null) instance.transactionId = var_transactionId;
						break;
					case 2:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						string var_color = reader.ReadString();
						if (var_color != null) instance.color = var_color;
						break;
					case 3:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_icon = ProtoReader.StartSubItem(reader);
						// The existing icon is passed in so that repeated field 3 entries merge
						// into it.
						Assets.Code.Model.Proto.AssetBundle var_icon = Read(instance.icon, reader);
						ProtoReader.EndSubItem(token_icon, reader);
						if (var_icon != null) instance.icon = var_icon;
						break;
					case 4:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						// Because Write always emits score, a round trip restores it even when it
						// is 0.
						instance.score = reader.ReadInt32();
						break;
					case 5:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_reward = ProtoReader.StartSubItem(reader);
						// The existing reward is passed in so that a second field 5 merges rather
						// than replaces.
						Assets.Code.Model.Proto.ClaimableReward var_reward = Read(instance.reward, reader);
						ProtoReader.EndSubItem(token_reward, reader);
						if (var_reward != null) instance.reward = var_reward;
						break;
					case 6:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						// A repeated field 6 overwrites the earlier order.
						instance.order = reader.ReadInt32();
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GivenRankingShortEventReward msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GivenRankingShortEventReward))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenRankingShortEventReward),msg.GetType());
			int var_place = msg.place;
			// place is always written as field 1, so a place of 0 encodes as 0x08 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(var_place, writer);
			Assets.Code.Model.Proto.ClaimableReward sub_reward = msg.reward;
			if (sub_reward != null) {
				// Reward is field 2 here, header 0x12, and is skipped when null.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token_reward = ProtoWriter.StartSubItem(sub_reward, writer);
				Write(sub_reward, writer);
				ProtoWriter.EndSubItem(token_reward, writer);
			}
			ProtoWriter.AppendExtensionData(msg, writer);
		}
		// Read
		static Assets.Code.Model.Proto.GivenRankingShortEventReward Read(Assets.Code.Model.Proto.GivenRankingShortEventReward instance, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenRankingShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						// A repeated field 1 overwrites the earlier place.
						instance.place = reader.ReadInt32();
						break;
					case 2:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenRankingShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						SubItemToken token_reward = ProtoReader.StartSubItem(reader);
						// The existing reward is passed in so that repeated field 2 entries merge
						// into one object.
						Assets.Code.Model.Proto.ClaimableReward var_reward = Read(instance.reward, reader);
						ProtoReader.EndSubItem(token_reward, reader);
						if (var_reward != null) instance.reward = var_reward;
						break;
					default:
						if (instance == null)  {
							instance = new Assets.Code.Model.Proto.GivenRankingShortEventReward();
							ProtoReader.NoteObject(instance, reader);
						}
						 reader.AppendExtensionData(instance); 
						break;
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.GivenRankingShortEventReward();
				ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}
		//Write
		static void Write(Assets.Code.Model.Proto.GivenRewardMessage msg, ProtoWriter writer) {
			if (msg.GetType() != typeof(Assets.Code.Model.Proto.GivenRewardMessage))
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenRewardMessage),msg.GetType());
			// The message is written only when messageSpecified is true and the string is also
			// non-null.
			if (msg.messageSpecified) {
				string var_message = msg.message;
				if (var_message != null) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					ProtoWriter.WriteString(var_message, writer);
				}
			}
			List<Assets.Code.Model.Proto.ClaimableReward> list_rewards = msg.rewards;
			if (list_rewards != null) {
				// Each reward becomes its own field 2 entry in list order, and a null or empty
				// list writes none.
				foreach (var submsg_rewards in list_rewards) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token_rewards = ProtoWriter.StartSubItem(submsg_rewards, writer);
					Write(submsg_rewards, writer);
					ProtoWriter.EndSubItem(token_rewards, writer);
				}
			}
			// Unknown fields stored on the message are appended after the rewards.
			ProtoWriter.AppendExtensionData(msg, writer);
		}
	}
