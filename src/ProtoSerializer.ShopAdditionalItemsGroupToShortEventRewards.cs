/*
 * Reads and writes shop messages field by field in protocol buffer wire format for a protobuf-net
 * type model. Each Read overload loops over field headers until the reader reports the end of the
 * current message. It creates its instance lazily on the first field, or at the end so that an
 * empty message still yields an object. Nested messages go to the matching Read overload between
 * StartSubItem and EndSubItem. Each Write overload emits known fields in field-number order and
 * wraps nested messages in length-delimited sub-items, then appends the unknown fields kept from
 * reading. Enum values are mapped to wire numbers explicitly in both directions, and any unlisted
 * value throws instead of passing through.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

	public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Builds a ShopAdditionalItemsGroupMessage from the reader, reusing instance when one is
		/// passed and creating one otherwise. Field 1 holds repeated ShopItem sub-messages, field 2
		/// the lifetime and field 3 newItemsCount, and any other field number is kept as extension
		/// data.
		/// </summary>
		private static Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage Read(Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage instance, ProtoBuf.ProtoReader reader) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; a positive value is the field number to dispatch on.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1: {
						// The instance is created only once a field arrives, and NoteObject
						// registers it with the reader for reference tracking before its fields
						// are filled.
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var field = instance.items;
						if (field == null)
							field = instance.items = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.ShopItem>();
						// Remembers field 1 so the loop below keeps reading entries only while the
						// next header carries that same number.
						var index = reader.FieldNumber;
						do {
							// Each ShopItem is length-delimited: StartSubItem limits the nested
							// Read to that length, and EndSubItem returns the reader to the outer
							// message.
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the ShopItem reader create a fresh object for
							// every entry instead of merging into a previous one.
							var item = Read((Assets.Code.Model.Proto.ShopItem) null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							field.Add(item);
						} while (reader.TryReadFieldHeader(index));
						continue;
					}
					case 2: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// The value is read as a plain 32-bit integer varint.
						var bindings = reader.ReadInt32();
						instance.lifetime = bindings;
						// Marks lifetime as present, which separates a received 0 from an absent
						// field; newItemsCount below has no such flag.
						instance.lifetimeSpecified = true;
						continue;
					}
					case 3: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// newItemsCount is set only when field 3 appears; a missing field leaves
						// whatever value the instance already held.
						var codec = reader.ReadInt32();
						instance.newItemsCount = codec;
						continue;
					}
					default:
					{
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// Unknown field numbers are copied into the instance's extension data
						// rather than skipped, so a later Write can emit them again.
						reader.AppendExtensionData(instance);
						continue;
					}
				}
			// An empty message, whose first header is already 0, still returns a new object
			// instead of null.
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}

		/// <summary>
		/// Reads the two repeated group lists, field 1 lures and field 2 boosters, with each entry
		/// parsed as a ShopAdditionalItemsGroupMessage by the overload above.
		/// </summary>
		private static Assets.Code.Model.Proto.ShopAdditionalItemsMessage Read(Assets.Code.Model.Proto.ShopAdditionalItemsMessage instance, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// Entries for field 1 are gathered with the same loop as the item list in
						// the group reader.
						var field = instance.lures;
						if (field == null)
							field = instance.lures = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();
						var index = reader.FieldNumber;
						do {
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage) null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							field.Add(item);
						} while (reader.TryReadFieldHeader(index));
						continue;
					}
					case 2: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// Field 2 uses the same loop as field 1, with the roles of the local names
						// swapped.
						var index = instance.boosters;
						if (index == null)
							index = instance.boosters = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();
						var field = reader.FieldNumber;
						do {
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							var item = Read((Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage) null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							index.Add(item);
						} while (reader.TryReadFieldHeader(field));
						continue;
					}
					default:
					{
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopAdditionalItemsMessage();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.ShopAdditionalItemsMessage();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes every lure entry, then every booster entry, each with its own field header, so a
		/// list of three groups yields three field-1 records. A null list or an empty list writes
		/// nothing.
		/// </summary>
		private static void Write(Assets.Code.Model.Proto.ShopAdditionalItemsMessage instance, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted; an instance of a subclass throws before anything is
			// written.
			if (instance.GetType() != typeof(Assets.Code.Model.Proto.ShopAdditionalItemsMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShopAdditionalItemsMessage), instance.GetType());
			// Lures are always written before boosters, matching their field numbers.
			if (instance.lures != null) {
				var list = instance.lures;
				var listEnum = (list as System.Collections.Generic.IEnumerable<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>).GetEnumerator();
				while (listEnum.MoveNext()) {
					var item = listEnum.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem make the nested group a length-delimited record,
					// and the nested Write must run between the two calls.
					var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			if (instance.boosters != null) {
				var list = instance.boosters;
				var listEnum = (list as System.Collections.Generic.IEnumerable<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>).GetEnumerator();
				while (listEnum.MoveNext()) {
					var item = listEnum.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields kept by Read are written after the known ones, so data from
			// unrecognised fields survives a read and write cycle.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Reads a ShopEnterRequest, setting the Specified flag of each optional field it meets.
		/// Enum fields are validated against the listed wire numbers.
		/// </summary>
		private static Assets.Code.Model.Proto.ShopEnterRequest Read(Assets.Code.Model.Proto.ShopEnterRequest instance, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var buffer = reader.ReadInt32();
						// Wire numbers 1 to 6 map to the six sources: for example 4 becomes
						// BATTLE, while 0 or 7 reach ThrowEnumException, so an unknown source
						// fails the whole read.
						var source = default(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource);
						switch (buffer) {
							case 1:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.DEI;
								break;
							case 2:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU1;
								break;
							case 3:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU2;
								break;
							case 4:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.BATTLE;
								break;
							case 5:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.LAB_RAT;
								break;
							case 6:
								source = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.POTIONS;
								break;
							default:
								reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource), buffer);
								break;
						}
						// source has no Specified flag; it is assigned whenever field 1 appears
						// and otherwise keeps its previous value.
						instance.source = source;
						continue;
					}
					case 2: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var output = reader.ReadString();
						// A null string leaves buffId unchanged, yet buffIdSpecified is set to
						// true either way.
						if (output != null)
							instance.buffId = output;
						instance.buffIdSpecified = true;
						continue;
					}
					case 3: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// ReadBoolean takes the varint as false for 0 and true otherwise, and the
						// flag records that the field was sent.
						var inDuel = reader.ReadBoolean();
						instance.inDuel = inDuel;
						instance.inDuelSpecified = true;
						continue;
					}
					case 4: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var buffer = reader.ReadInt32();
						// Resource wire numbers run from 1 to 7, for example 7 becomes MAGIC_ICE;
						// any other number throws.
						var resource = default(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource);
						switch (buffer) {
							case 1:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLD_AMOUNT;
								break;
							case 2:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.SHELLS;
								break;
							case 3:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLDFINCHES;
								break;
							case 4:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_EYES;
								break;
							case 5:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.REAL_GAMES;
								break;
							case 6:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.LURES;
								break;
							case 7:
								resource = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_ICE;
								break;
							default:
								reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource), buffer);
								break;
						}
						instance.resource = resource;
						instance.resourceSpecified = true;
						continue;
					}
					case 5: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// shopItemId follows the same rule as buffId: a null read keeps the old
						// value, but the flag is still set.
						var output = reader.ReadString();
						if (output != null)
							instance.shopItemId = output;
						instance.shopItemIdSpecified = true;
						continue;
					}
					default:
					{
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopEnterRequest();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
				}
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.ShopEnterRequest();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes source as field 1 every time, then the optional fields 2 to 5 only when their
		/// Specified flag is set and, for strings, the value is not null.
		/// </summary>
		private static void Write(Assets.Code.Model.Proto.ShopEnterRequest instance, ProtoBuf.ProtoWriter writer) {
			if (instance.GetType() != typeof(Assets.Code.Model.Proto.ShopEnterRequest))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShopEnterRequest), instance.GetType());
			var source = instance.source;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			var buffer = source;
			// Sources map back to the same numbers Read accepts, so BATTLE writes 4 and
			// round-trips. A value outside the six listed cases throws after the field header has
			// already been written.
			switch (buffer) {
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.DEI:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU1:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU2:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.BATTLE:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.LAB_RAT:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.POTIONS:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, buffer);
					break;
			}
			// Both the flag and a non-null value are needed; a buffId flagged as present but null
			// writes no field 2.
			if (instance.buffIdSpecified && instance.buffId != null) {
				var value = instance.buffId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value, writer);
			}
			// inDuel is written only when flagged, so an unflagged false is left out rather than
			// sent.
			if (instance.inDuelSpecified) {
				var output = instance.inDuel;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(output, writer);
			}
			// The resource is written only when flagged, using the same 1 to 7 mapping that Read
			// checks.
			if (instance.resourceSpecified) {
				var resource = instance.resource;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				var resourceBuffer = resource;
				switch (resourceBuffer) {
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLD_AMOUNT:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.SHELLS:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLDFINCHES:
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_EYES:
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.REAL_GAMES:
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.LURES:
						ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_ICE:
						ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, resourceBuffer);
						break;
				}
			}
			// The same flag-and-null rule as buffId applies to shopItemId as field 5.
			if (instance.shopItemIdSpecified && instance.shopItemId != null) {
				var position = instance.shopItemId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(position, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Writes an EnterSource on its own as field 1, with the same 1 to 6 mapping used inside
		/// ShopEnterRequest; unlisted values throw.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource instance, global::ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			var buffer = instance;
			switch (buffer) {
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.DEI:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU1:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU2:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.BATTLE:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.LAB_RAT:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.POTIONS:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, buffer);
					break;
			}
		}

		/// <summary>
		/// Reads a bare EnterSource value with no field header of its own. The instance argument is
		/// not used; the result starts at the default and is replaced by the mapped value, or the
		/// reader throws.
		/// </summary>
		private static global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource Read(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource instance, global::ProtoBuf.ProtoReader reader) {
			global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource result = default(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource);
			var buffer = reader.ReadInt32();
			switch (buffer) {
				case 1:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.DEI;
					break;
				case 2:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU1;
					break;
				case 3:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.STANDBY_MENU2;
					break;
				case 4:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.BATTLE;
					break;
				case 5:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.LAB_RAT;
					break;
				case 6:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource.POTIONS;
					break;
				default:
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource), buffer);
					break;
			}
			return result;
		}

		/// <summary>
		/// Writes a Resource on its own as field 1 with the 1 to 7 mapping; for example SHELLS is
		/// written as 2.
		/// </summary>
		private static void Write(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource instance, global::ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			var buffer = instance;
			switch (buffer) {
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLD_AMOUNT:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.SHELLS:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLDFINCHES:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_EYES:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.REAL_GAMES:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.LURES:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);
					break;
				case global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_ICE:
					ProtoBuf.ProtoWriter.WriteInt32(7, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, buffer);
					break;
			}
		}

		/// <summary>
		/// Reads a bare Resource value, ignoring the instance argument; numbers 1 to 7 map to the
		/// seven resources and anything else throws.
		/// </summary>
		private static global::Assets.Code.Model.Proto.ShopEnterRequest.Resource Read(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource instance, global::ProtoBuf.ProtoReader reader) {
			global::Assets.Code.Model.Proto.ShopEnterRequest.Resource result = default(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource);
			var buffer = reader.ReadInt32();
			switch (buffer) {
				case 1:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLD_AMOUNT;
					break;
				case 2:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.SHELLS;
					break;
				case 3:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.GOLDFINCHES;
					break;
				case 4:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_EYES;
					break;
				case 5:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.REAL_GAMES;
					break;
				case 6:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.LURES;
					break;
				case 7:
					result = global::Assets.Code.Model.Proto.ShopEnterRequest.Resource.MAGIC_ICE;
					break;
				default:
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource), buffer);
					break;
			}
			return result;
		}

		/// <summary>
		/// Reads a ShopItem. Fields 1 and 2 are strings; fields 3, 4, 6 and 7 are plain integers
		/// with no presence flags; field 5 is a nested price message.
		/// </summary>
		private static Assets.Code.Model.Proto.ShopItem Read(Assets.Code.Model.Proto.ShopItem instance, ProtoBuf.ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num) {
					case 1: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var input = reader.ReadString();
						// A null read keeps the previous itemId.
						if (input != null)
							instance.itemId = input;
						continue;
					}
					case 2: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var line = reader.ReadString();
						if (line != null)
							instance.packId = line;
						continue;
					}
					case 3: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// purchasedLimit and alreadyBoughtAmount are read as independent integers;
						// nothing here checks the bought amount against the limit.
						var purchasedLimit = reader.ReadInt32();
						instance.purchasedLimit = purchasedLimit;
						continue;
					}
					case 4: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var stream = reader.ReadInt32();
						instance.alreadyBoughtAmount = stream;
						continue;
					}
					case 5: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						// The current price is passed to the matching Read overload, and
						// instance.price is replaced only when that call returns a non-null
						// object.
						var userData = instance.price;
						var priceToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						var price = Read(userData, reader);
						ProtoBuf.ProtoReader.EndSubItem(priceToken, reader);
						if (price != null)
							instance.price = price;
						continue;
					}
					case 6: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var order = reader.ReadInt32();
						instance.order = order;
						continue;
					}
					case 7: {
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						var contentAmount = reader.ReadInt32();
						instance.contentAmount = contentAmount;
						continue;
					}
					default:
					{
						if (instance == null) {
							instance = new Assets.Code.Model.Proto.ShopItem();
							ProtoBuf.ProtoReader.NoteObject(instance, reader);
						}
						reader.AppendExtensionData(instance);
						continue;
					}
				}
			// An item message with no fields still yields a new ShopItem with default values.
			if (instance == null) {
				instance = new Assets.Code.Model.Proto.ShopItem();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			return instance;
		}

		/// <summary>
		/// Strings and price are skipped when null, but the four integer fields are always written,
		/// so a purchasedLimit of 0 still goes out as a field-3 record.
		/// </summary>
		private static void Write(Assets.Code.Model.Proto.ShopItem instance, ProtoBuf.ProtoWriter writer) {
			if (instance.GetType() != typeof(Assets.Code.Model.Proto.ShopItem))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShopItem), instance.GetType());
			if (instance.itemId != null) {
				var idPosition = instance.itemId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(idPosition, writer);
			}
			if (instance.packId != null) {
				var layer = instance.packId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(layer, writer);
			}
			{
				var held = instance.purchasedLimit;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(held, writer);
			}
			{
				var held = instance.alreadyBoughtAmount;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(held, writer);
			}
			if (instance.price != null) {
				var priceTag = instance.price;
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				// The price is written as a length-delimited sub-item by its own Write overload,
				// placed between field 4 and field 6.
				var priceToken = ProtoBuf.ProtoWriter.StartSubItem(priceTag, writer);
				Write(priceTag, writer);
				ProtoBuf.ProtoWriter.EndSubItem(priceToken, writer);
			}
			{
				var held = instance.order;
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(held, writer);
			}
			{
				var held = instance.contentAmount;
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(held, writer);
			}
			// Extension data from an earlier read is written after field 7.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Writes each GivenShortEventReward in rewards as its own field-1 sub-item, in list order;
		/// when rewards is null only the extension data is written.
		/// </summary>
		private static void Write(Assets.Code.Model.Proto.ShortEventRewardsMessage instance, ProtoBuf.ProtoWriter writer) {
			if (instance.GetType() != typeof(Assets.Code.Model.Proto.ShortEventRewardsMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ShortEventRewardsMessage), instance.GetType());
			if (instance.rewards != null) {
				var list = instance.rewards;
				// Casting to the generic IEnumerable gives typed items, so each one selects the
				// matching Write overload.
				var listEnum = (list as System.Collections.Generic.IEnumerable<Assets.Code.Model.Proto.GivenShortEventReward>).GetEnumerator();
				while (listEnum.MoveNext()) {
					var item = listEnum.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var itemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
				}
			}
			// Unknown fields are appended last, as in the other writers.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

	}

