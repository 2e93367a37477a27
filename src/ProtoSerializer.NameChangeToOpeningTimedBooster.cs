/*
 * Converts the game's client–server messages between objects and protobuf wire format, with one
 * Write and one Read per message type and a pair per enum. Every Write first rejects subclasses,
 * writes each known field with its number and wire type, then appends stored extension data. Every
 * Read loops over field headers until the current message ends, creates the target object only
 * when it first needs one, and keeps unknown field numbers as extension data. Nested messages such
 * as the reward and the price list are framed with sub-item tokens and handed to the matching
 * overload in this same static class. Enums are mapped case by case to fixed wire numbers in both
 * directions.
 */
using System;
using System.Collections.Generic;



		public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
		{

			/// <summary>
			/// Reads field 1 as a boolean into result, and keeps any other field number as
			/// extension data. If field 1 appears more than once, the last value wins, because each
			/// pass simply overwrites result.
			/// </summary>
			private static global::Assets.Code.Model.Proto.NameChangeReply Read(global::Assets.Code.Model.Proto.NameChangeReply instance, global::ProtoBuf.ProtoReader source)
			{
				// ReadFieldHeader yields 0 at the end of the current message or sub-item, which
				// ends the loop. A message with no fields skips the loop entirely.
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (num != 1)
					{
						// The object is created only when the first field arrives, and it is
						// registered with the reader through NoteObject before any of its fields
						// are filled in.
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NameChangeReply();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NameChangeReply();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						bool result = source.ReadBoolean();
						instance.result = result;
					}
				}
				// Covers empty input: when no field was read, the caller still gets a new,
				// registered object rather than null.
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.NameChangeReply();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Writes newName as field 1 with the length-delimited wire type, so its tag byte is (1
			/// &lt;&lt; 3) | 2 = 0x0A. A null name writes nothing, and the reader then leaves
			/// newName at whatever the object already held.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.NameChangeRequest instance, global::ProtoBuf.ProtoWriter dest)
			{
				// The field list below matches exactly this type, so an instance of a subclass is
				// rejected instead of being written without its extra members.
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.NameChangeRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.NameChangeRequest), instance.GetType());
				}
				string newName = instance.newName;
				if (newName != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(newName, dest);
				}
				// Extension data is appended after the known fields, so unknown fields received
				// earlier go back out with the message.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			private static global::Assets.Code.Model.Proto.NameChangeRequest Read(global::Assets.Code.Model.Proto.NameChangeRequest instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (num != 1)
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NameChangeRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NameChangeRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// The null check keeps an existing newName when no string comes back; a
						// later field 1 in the same message replaces an earlier one.
						string text = source.ReadString();
						if (text != null)
						{
							instance.newName = text;
						}
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.NameChangeRequest();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// The type has no known fields of its own, so writing it emits only the extension data
			/// it carries, which may be zero bytes.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.NeedRodoClaimMessage instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.NeedRodoClaimMessage))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.NeedRodoClaimMessage), instance.GetType());
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Every field number goes to extension data here because the type declares none. The
			/// object is created on the first field, or after the loop if there were no fields.
			/// </summary>
			private static global::Assets.Code.Model.Proto.NeedRodoClaimMessage Read(global::Assets.Code.Model.Proto.NeedRodoClaimMessage instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.NeedRodoClaimMessage();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// AppendExtensionData stores the current field on the instance and also moves
					// the reader past that field's payload before the next header is read.
					source.AppendExtensionData(instance);
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.NeedRodoClaimMessage();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Writes isRestartForced as field 1 unconditionally, so false goes out explicitly as
			/// the two bytes 0x08 0x00 rather than being left out.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.NewContentNotificationMessage instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.NewContentNotificationMessage))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.NewContentNotificationMessage), instance.GetType());
				}
				bool isRestartForced = instance.isRestartForced;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isRestartForced, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Mirrors the writer: field 1 is read as a boolean into isRestartForced. A message
			/// without field 1 leaves the flag at the object's default.
			/// </summary>
			private static global::Assets.Code.Model.Proto.NewContentNotificationMessage Read(global::Assets.Code.Model.Proto.NewContentNotificationMessage instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (num != 1)
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NewContentNotificationMessage();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.NewContentNotificationMessage();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						bool isRestartForced = source.ReadBoolean();
						instance.isRestartForced = isRestartForced;
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.NewContentNotificationMessage();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Writes the strings id and bundleId as fields 1 and 4 only when they are non-null,
			/// and always writes the three integers as fields 5, 6 and 7 and the type as field 8.
			/// Field numbers 2 and 3 are not written here; if they arrive on read, they end up in
			/// extension data.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OfferedBundle instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OfferedBundle))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OfferedBundle), instance.GetType());
				}
				string id = instance.id;
				if (id != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(id, dest);
				}
				string bundleId = instance.bundleId;
				if (bundleId != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(bundleId, dest);
				}
				// These integers are written even when zero: purchaseCount 0 becomes tag 0x28 (5
				// << 3 | 0) followed by 0x00. Under standard protobuf varint encoding, a negative
				// Int32 such as a negative timeToExpire takes ten bytes.
				int purchaseCount = instance.purchaseCount;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(purchaseCount, dest);
				int purchaseLimit = instance.purchaseLimit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(purchaseLimit, dest);
				int timeToExpire = instance.timeToExpire;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(timeToExpire, dest);
				// The switch fixes the wire number of each type by case, not by the enum's own
				// numeric values: Token 1, Smart 2, Premium 3, Special 4. Premium therefore goes
				// out as 0x40 0x03, where the tag is 8 << 3 | 0.
				Assets.Code.Model.Proto.OfferedBundle.Type type = instance.type;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				switch (type)
				{
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Token:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Smart:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Premium:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Special:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
						break;
					// Any value outside the four cases goes to ThrowEnumException, including a
					// value made by casting an unlisted number to the enum.
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
						break;
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Dispatches on the field number: 1 and 4 are strings, 5 to 7 are integers, 8 is the
			/// enum, and anything else is extension data. When a field number repeats, the later
			/// value overwrites the earlier one.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OfferedBundle Read(global::Assets.Code.Model.Proto.OfferedBundle instance, global::ProtoBuf.ProtoReader source)
			{
				// Holds the decoded type. It is declared outside the loop and copied to
				// instance.type only after the field-8 switch has run.
				Assets.Code.Model.Proto.OfferedBundle.Type type = default(global::Assets.Code.Model.Proto.OfferedBundle.Type);
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					string text;
					int num2;
					if (num != 1)
					{
						if (num != 4)
						{
							switch (num)
							{
								case 5:
									if (instance == null)
									{
										instance = new global::Assets.Code.Model.Proto.OfferedBundle();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									num2 = source.ReadInt32();
									instance.purchaseCount = num2;
									break;
								case 6:
									if (instance == null)
									{
										instance = new global::Assets.Code.Model.Proto.OfferedBundle();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									num2 = source.ReadInt32();
									instance.purchaseLimit = num2;
									break;
								case 7:
									if (instance == null)
									{
										instance = new global::Assets.Code.Model.Proto.OfferedBundle();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									num2 = source.ReadInt32();
									instance.timeToExpire = num2;
									break;
								case 8:
									if (instance == null)
									{
										instance = new global::Assets.Code.Model.Proto.OfferedBundle();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									// Wire values 1 to 4 map back to the four types, the reverse
									// of the writer's table. A 0, or 5 and upward, goes to
									// ThrowEnumException instead of being stored.
									num2 = source.ReadInt32();
									switch (num2)
									{
										case 1:
											type = global::Assets.Code.Model.Proto.OfferedBundle.Type.Token;
											break;
										case 2:
											type = global::Assets.Code.Model.Proto.OfferedBundle.Type.Smart;
											break;
										case 3:
											type = global::Assets.Code.Model.Proto.OfferedBundle.Type.Premium;
											break;
										case 4:
											type = global::Assets.Code.Model.Proto.OfferedBundle.Type.Special;
											break;
										default:
											source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.OfferedBundle.Type), num2);
											break;
									}
									// instance.type is assigned once for each field-8 occurrence,
									// so if several arrive, the last one wins.
									instance.type = type;
									break;
								default:
									if (instance == null)
									{
										instance = new global::Assets.Code.Model.Proto.OfferedBundle();
										global::ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									source.AppendExtensionData(instance);
									break;
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new global::Assets.Code.Model.Proto.OfferedBundle();
								global::ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							// Field 4 fills bundleId. As with id, a null result leaves the
							// previous value in place.
							text = source.ReadString();
							if (text != null)
							{
								instance.bundleId = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.OfferedBundle();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Field 1 fills id, and a later field 1 in the same message replaces it.
						text = source.ReadString();
						if (text != null)
						{
							instance.id = text;
						}
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OfferedBundle();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Writes a lone OfferedBundle.Type as field 1 using the same number table as the
			/// bundle writer, so both tables must change together if the enum gains a member.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OfferedBundle.Type value, global::ProtoBuf.ProtoWriter dest)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				switch (value)
				{
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Token:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Smart:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Premium:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					case global::Assets.Code.Model.Proto.OfferedBundle.Type.Special:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
						break;
				}
			}

			/// <summary>
			/// Reads one varint and maps it with the same 1-to-4 table, so the result depends only
			/// on the number read from the wire.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OfferedBundle.Type Read(global::Assets.Code.Model.Proto.OfferedBundle.Type value, global::ProtoBuf.ProtoReader source)
			{
				Assets.Code.Model.Proto.OfferedBundle.Type result = default(global::Assets.Code.Model.Proto.OfferedBundle.Type);
				int num = source.ReadInt32();
				switch (num)
				{
					case 1:
						result = global::Assets.Code.Model.Proto.OfferedBundle.Type.Token;
						break;
					case 2:
						result = global::Assets.Code.Model.Proto.OfferedBundle.Type.Smart;
						break;
					case 3:
						result = global::Assets.Code.Model.Proto.OfferedBundle.Type.Premium;
						break;
					case 4:
						result = global::Assets.Code.Model.Proto.OfferedBundle.Type.Special;
						break;
					default:
						source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.OfferedBundle.Type), num);
						break;
				}
				return result;
			}

			/// <summary>
			/// Field 1 is written only when oneSignalIdSpecified is true and oneSignalId is
			/// non-null. Clearing the flag suppresses the field even when the id holds a value.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OneSignalIdSubmit instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OneSignalIdSubmit))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OneSignalIdSubmit), instance.GetType());
				}
				if (instance.oneSignalIdSpecified)
				{
					string oneSignalId = instance.oneSignalId;
					if (oneSignalId != null)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(oneSignalId, dest);
					}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			private static global::Assets.Code.Model.Proto.OneSignalIdSubmit Read(global::Assets.Code.Model.Proto.OneSignalIdSubmit instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (num != 1)
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.OneSignalIdSubmit();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.OneSignalIdSubmit();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						string text = source.ReadString();
						if (text != null)
						{
							instance.oneSignalId = text;
						}
						// The flag is set whenever field 1 appears, so after a write and a read
						// the object still records that the id was present.
						instance.oneSignalIdSpecified = true;
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OneSignalIdSubmit();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// The type declares no fields, so only its stored extension data is written.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OneSignalIdSubmitReply instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OneSignalIdSubmitReply))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OneSignalIdSubmitReply), instance.GetType());
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Reads nothing into named members: each field found is stored as extension data, and
			/// an empty body still yields a new object.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OneSignalIdSubmitReply Read(global::Assets.Code.Model.Proto.OneSignalIdSubmitReply instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.OneSignalIdSubmitReply();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OneSignalIdSubmitReply();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Always writes status as field 1, then writes chestId as field 2 and reward as nested
			/// field 3, each only when it is non-null.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OpenClanChestReply instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OpenClanChestReply))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OpenClanChestReply), instance.GetType());
				}
				// Status numbers are fixed by case: Fail 1, Success 2, AlreadyOpened 3. A Success
				// reply therefore starts with 0x08 0x02.
				Assets.Code.Model.Proto.OpenClanChestReply.Status status = instance.status;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				switch (status)
				{
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Fail:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Success:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.AlreadyOpened:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
						break;
				}
				string chestId = instance.chestId;
				if (chestId != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(chestId, dest);
				}
				// The reward is framed as a length-delimited sub-item with tag 3 << 3 | 2 = 0x1A.
				// StartSubItem and EndSubItem must pair around the nested Write so that the length
				// prefix covers exactly the reward's bytes.
				Assets.Code.Model.Proto.ClaimableReward reward = instance.reward;
				if (reward != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
					global::ProtoSerializer.Write(reward, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Field 1 decodes the status, field 2 the chest id and field 3 the nested reward;
			/// other numbers go to extension data.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OpenClanChestReply Read(global::Assets.Code.Model.Proto.OpenClanChestReply instance, global::ProtoBuf.ProtoReader source)
			{
				Assets.Code.Model.Proto.OpenClanChestReply.Status status = default(global::Assets.Code.Model.Proto.OpenClanChestReply.Status);
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (instance == null)
								{
									instance = new global::Assets.Code.Model.Proto.OpenClanChestReply();
									global::ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									instance = new global::Assets.Code.Model.Proto.OpenClanChestReply();
									global::ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								// The current reward is passed to the nested Read, so that call
								// receives any object already assigned instead of always null. Its
								// result replaces reward only when non-null.
								Assets.Code.Model.Proto.ClaimableReward obj = instance.reward;
								// StartSubItem and EndSubItem bound the nested read to the
								// sub-message's length. The inner header loop therefore stops at
								// the sub-message's end instead of running into the outer
								// message's fields.
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								Assets.Code.Model.Proto.ClaimableReward claimableReward = global::ProtoSerializer.Read(obj, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								Assets.Code.Model.Proto.ClaimableReward claimableReward2 = claimableReward;
								if (claimableReward2 != null)
								{
									instance.reward = claimableReward2;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new global::Assets.Code.Model.Proto.OpenClanChestReply();
								global::ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							string text = source.ReadString();
							if (text != null)
							{
								instance.chestId = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.OpenClanChestReply();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Maps 1, 2 and 3 back to Fail, Success and AlreadyOpened. Any other
						// number goes to ThrowEnumException, so a status added on the other side
						// will not decode here until this switch lists it.
						int num2 = source.ReadInt32();
						switch (num2)
						{
							case 1:
								status = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Fail;
								break;
							case 2:
								status = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Success;
								break;
							case 3:
								status = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.AlreadyOpened;
								break;
							default:
								source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.OpenClanChestReply.Status), num2);
								break;
						}
						instance.status = status;
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OpenClanChestReply();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Writes a lone status as field 1, sharing its number table with the reply writer
			/// above; the two must change together.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OpenClanChestReply.Status value, global::ProtoBuf.ProtoWriter dest)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				switch (value)
				{
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Fail:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
						break;
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Success:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
						break;
					case global::Assets.Code.Model.Proto.OpenClanChestReply.Status.AlreadyOpened:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
						break;
				}
			}

			/// <summary>
			/// Reads one varint and maps it with the same three-entry table that the reply reader
			/// uses.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OpenClanChestReply.Status Read(global::Assets.Code.Model.Proto.OpenClanChestReply.Status value, global::ProtoBuf.ProtoReader source)
			{
				Assets.Code.Model.Proto.OpenClanChestReply.Status result = default(global::Assets.Code.Model.Proto.OpenClanChestReply.Status);
				int num = source.ReadInt32();
				switch (num)
				{
					case 1:
						result = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Fail;
						break;
					case 2:
						result = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.Success;
						break;
					case 3:
						result = global::Assets.Code.Model.Proto.OpenClanChestReply.Status.AlreadyOpened;
						break;
					default:
						source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.OpenClanChestReply.Status), num);
						break;
				}
				return result;
			}

			/// <summary>
			/// The request has no fields of its own, so it writes only extension data.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OpenClanChestRequest instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OpenClanChestRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OpenClanChestRequest), instance.GetType());
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Every field read here lands in extension data. An empty body still produces a new
			/// request object.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OpenClanChestRequest Read(global::Assets.Code.Model.Proto.OpenClanChestRequest instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					if (instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.OpenClanChestRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OpenClanChestRequest();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}

			/// <summary>
			/// Always writes index and timeToOpen as fields 1 and 2. Each price is then written as
			/// its own field-3 sub-message, with one header per element, in list order.
			/// </summary>
			private static void Write(global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo instance, global::ProtoBuf.ProtoWriter dest)
			{
				if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo), instance.GetType());
				}
				int index = instance.index;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(index, dest);
				int timeToOpen = instance.timeToOpen;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(timeToOpen, dest);
				// A null list writes no field-3 entries, and an empty list writes none either, so
				// a reader cannot tell the two apart.
				System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice> collection = instance.prices;
				if (collection != null)
				{
					foreach (global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice current in collection)
					{
						// The header is written inside the loop because a repeated message field
						// repeats its tag, 0x1A, before every element.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
						global::ProtoSerializer.Write(current, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
					}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
			}

			/// <summary>
			/// Fields 1 and 2 are integers, field 3 is a repeated nested price read as a run, and
			/// anything else is extension data.
			/// </summary>
			private static global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo Read(global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo instance, global::ProtoBuf.ProtoReader source)
			{
				for (int num; (num = source.ReadFieldHeader()) > 0;)
				{
					int num2;
					if (num != 1)
					{
						if (num != 2)
						{
							if (num != 3)
							{
								if (instance == null)
								{
									instance = new global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo();
									global::ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									instance = new global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo();
									global::ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice> list = instance.prices;
								if (list == null)
								{
									list = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice>();
									instance.prices = list;
								}
								// Remembers the current field number, 3, so the loop below keeps
								// reading only while the next header carries that same number.
								num2 = source.FieldNumber;
								// Reads consecutive price elements in one pass: TryReadFieldHeader
								// consumes the next header only when it matches, and otherwise
								// leaves it for the outer loop. Three adjacent field-3 entries
								// give three Add calls here and a single outer iteration.
								do
								{
									System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice> obj = list;
									global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
									// Each element is read with default, meaning no existing
									// object is passed, so every list entry comes from its own
									// Read call.
									Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice timedBoosterInstantOpenPrice = Read(default(global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice), source);
									global::ProtoBuf.ProtoReader.EndSubItem(token, source);
									obj.Add(timedBoosterInstantOpenPrice);
								}
								while (source.TryReadFieldHeader(num2));
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo();
								global::ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							num2 = source.ReadInt32();
							instance.timeToOpen = num2;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Field 1 sets index; if field 1 repeats, the last value read is kept.
						num2 = source.ReadInt32();
						instance.index = num2;
					}
				}
				if (instance == null)
				{
					instance = new global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				return instance;
			}
		}
