/*
 * Decodes one settings message from a protobuf-net ProtoReader. It walks the field headers in a
 * loop and sends each field number to a branch that knows that field's type. Scalar and string
 * fields are read directly and paired with a matching Specified flag. Nested messages go to the
 * Read overload for their own type inside a length-limited sub-item, and repeated fields are added
 * to lists. The target object is created on the first field and registered with the reader, and an
 * empty input still returns a fresh object rather than null.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	#region Read methods
		/// <summary>
		/// Takes an existing instance to merge into, or null to build a new one, and returns the
		/// object that received the fields. The reader must sit at the start of the message body.
		/// At top level that is the start of the stream. Inside a nested message it is just after
		/// StartSubItem, whose length limit makes this method's header loop stop at the right
		/// place.
		/// </summary>
		private static Assets.Code.Model.Proto.Content.SettingsMsg Read(Assets.Code.Model.Proto.Content.SettingsMsg instance, ProtoBuf.ProtoReader source)
		{
			// Holds the field number of the current key. The wire type from the same key stays on
			// the reader and decides how the following Read call decodes the value.
			int field;
			// ReadFieldHeader yields 0 when the stream or the current sub-item has no bytes left,
			// which ends the loop. Fields may arrive in any order and any number of times, so each
			// pass handles exactly one key and its value. For example, a key byte of 24 is (3 <<
			// 3) | 0, which gives field 3 with the varint wire type.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// Every branch consumes the whole value of its field before breaking, so the next
				// pass starts on a fresh key. A branch that read too little or too much would
				// throw off every later field in the message.
				switch (field)
				{
					case 1:
					{
						// The object is only made when the first field arrives, so a caller that
						// passed an existing instance keeps that same object and all its earlier
						// values. This guard is repeated in every branch because any field may be
						// the first one seen.
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							// Registers the new object with the reader straight after construction
							// and before any nested value is read, so the reader can track the
							// object before its contents are decoded.
							ProtoReader.NoteObject(instance, source);
						}
						// The current nested value, possibly null, is handed to the overload for
						// this message type. Field 31 has the same type and goes through the same
						// overload.
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg current = instance.allFisheryIcon;
						// Reads the length prefix and limits the reader to that many bytes, which
						// is what lets the nested loop see the end of the nested message as header
						// 0.
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg result = Read(current, source);
						// Checks that the nested read stopped exactly at the recorded length and
						// restores the outer limit. Without it the reader would stay bounded by
						// the inner length, and the outer loop would end too early.
						ProtoReader.EndSubItem(token, source);
						// A null result leaves the previous value in place. Otherwise the returned
						// object replaces it, so a repeated field 1 updates the same property
						// rather than adding a second one.
						if (result == null)
							break;
						instance.allFisheryIcon = result;
						break;
					}
					case 2:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Strings arrive length-prefixed and are decoded as UTF-8.
						string value = source.ReadString();
						// Because of the null test, a null result never clears a value already on
						// the instance.
						if (value != null)
						{
							instance.allFisheryText = value;
						}
						// The flag is set even when a null value was not stored, so Specified only
						// tells that field 2 appeared in the input, not that the text changed.
						instance.allFisheryTextSpecified = true;
						break;
					}
					case 3:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Int fields normally arrive as varints with 7 bits per byte, low group
						// first. For example, the bytes 0xC8 0x01 give 72 + 1 * 128 = 200.
						int value = source.ReadInt32();
						instance.allowedNameChanges = value;
						// Keeping the flag separate from the value lets callers tell a sent 0 from
						// an int that was never sent and still holds its default. If the field is
						// repeated in the input, each copy overwrites both, so the last occurrence
						// wins.
						instance.allowedNameChangesSpecified = true;
						break;
					}
					case 4:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						// The number is stored as read, with no range check here, so a zero or
						// negative timeout reaches the settings object unchanged.
						instance.appInactivityTimeoutSeconds = value;
						instance.appInactivityTimeoutSecondsSpecified = true;
						break;
					}
					case 5:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Float fields are read with ReadSingle, which for the usual fixed 32-bit
						// wire type takes four little-endian bytes holding an IEEE 754 single. For
						// example, 1.5f is sent as 0x00 0x00 0xC0 0x3F.
						float value = source.ReadSingle();
						instance.baseFishMaxWeightPart = value;
						instance.baseFishMaxWeightPartSpecified = true;
						break;
					}
					case 6:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.baseFishPoints = value;
						instance.baseFishPointsSpecified = true;
						break;
					}
					case 7:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.basePeak = value;
						instance.basePeakSpecified = true;
						break;
					}
					case 8:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.biggestFishCountryRankSize = value;
						instance.biggestFishCountryRankSizeSpecified = true;
						break;
					}
					case 9:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.biggestFishRankSize = value;
						instance.biggestFishRankSizeSpecified = true;
						break;
					}
					case 10:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Booleans travel as varints, with 0 read as false and 1 as true. The
						// Specified flag lets callers tell an explicit false from a value that was
						// never sent.
						bool value = source.ReadBoolean();
						instance.blockFreeRewardInTutorial = value;
						instance.blockFreeRewardInTutorialSpecified = true;
						break;
					}
					case 11:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.buttonReelTypeSpeed = value;
						instance.buttonReelTypeSpeedSpecified = true;
						break;
					}
					case 12:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.cardAlbumTooltipMaxLevel = value;
						instance.cardAlbumTooltipMaxLevelSpecified = true;
						break;
					}
					case 13:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.caughtFishCapScReward = value;
						instance.caughtFishCapScRewardSpecified = true;
						break;
					}
					case 14:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.challengeLiveRequestInterval = value;
						instance.challengeLiveRequestIntervalSpecified = true;
						break;
					}
					case 15:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.challengeLiveTimeoutSeconds = value;
						instance.challengeLiveTimeoutSecondsSpecified = true;
						break;
					}
					case 16:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.challengeNormalRequestInterval = value;
						instance.challengeNormalRequestIntervalSpecified = true;
						break;
					}
					case 17:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.challengeRewardAutoClaimTime = value;
						instance.challengeRewardAutoClaimTimeSpecified = true;
						break;
					}
					case 18:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.championshipAlmostFinishedTimeoutSeconds = value;
						instance.championshipAlmostFinishedTimeoutSecondsSpecified = true;
						break;
					}
					case 19:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.championshipNotificationsCriticalTimeInSeconds = value;
						instance.championshipNotificationsCriticalTimeInSecondsSpecified = true;
						break;
					}
					case 20:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.championshipNotificationsRadioSilence = value;
						instance.championshipNotificationsRadioSilenceSpecified = true;
						break;
					}
					case 21:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.championshipNotificationsTopCount = value;
						instance.championshipNotificationsTopCountSpecified = true;
						break;
					}
					case 22:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						bool value = source.ReadBoolean();
						instance.clansEnabled = value;
						instance.clansEnabledSpecified = true;
						break;
					}
					case 23:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Field 23 is another nested message. Its bytes are read between
						// StartSubItem and EndSubItem by the overload for its own type, and if the
						// field is repeated the current object is handed in again.
						Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg current = instance.cycleOffers;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.cycleOffers = result;
						break;
					}
					case 24:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Handing in the existing level object means a later copy of field 24 is
						// read against the first one rather than from nothing. The property is
						// only replaced when a non-null object comes back.
						Assets.Code.Model.Proto.Content.PlayerLevelMsg current = instance.cycledBundlesMinLevel;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.PlayerLevelMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.cycledBundlesMinLevel = result;
						break;
					}
					case 25:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Unlike the int and float fields, a string that comes back null leaves
						// the old name in place yet still sets defaultPlayerNameSpecified.
						string value = source.ReadString();
						if (value != null)
						{
							instance.defaultPlayerName = value;
						}
						instance.defaultPlayerNameSpecified = true;
						break;
					}
					case 26:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.duelBoosterMaxStack = value;
						instance.duelBoosterMaxStackSpecified = true;
						break;
					}
					case 27:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.duelBoosterRefreshTime = value;
						instance.duelBoosterRefreshTimeSpecified = true;
						break;
					}
					case 28:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.duelBoosterRequiredAnchors = value;
						instance.duelBoosterRequiredAnchorsSpecified = true;
						break;
					}
					case 29:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.duelBoosterReward = value;
						}
						instance.duelBoosterRewardSpecified = true;
						break;
					}
					case 30:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.duelRewardOrderReturnIndex = value;
						instance.duelRewardOrderReturnIndexSpecified = true;
						break;
					}
					case 31:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Field 31 uses the same AssetBundleEntryMsg overload as field 1. The two
						// properties stay independent because each branch reads and writes only
						// its own property.
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg current = instance.eventLureFisheryIcon;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.AssetBundleEntryMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.eventLureFisheryIcon = result;
						break;
					}
					case 32:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.eventLureFisheryText = value;
						}
						instance.eventLureFisheryTextSpecified = true;
						break;
					}
					case 33:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.eventNotificationsCriticalTimeInSeconds = value;
						instance.eventNotificationsCriticalTimeInSecondsSpecified = true;
						break;
					}
					case 34:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.eventNotificationsRadioSilence = value;
						instance.eventNotificationsRadioSilenceSpecified = true;
						break;
					}
					case 35:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.eventNotificationsRequiredThreshold = value;
						instance.eventNotificationsRequiredThresholdSpecified = true;
						break;
					}
					case 36:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.eventNotificationsTopCount = value;
						instance.eventNotificationsTopCountSpecified = true;
						break;
					}
					case 37:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Values are added to sizes, which is the instance's list when it already
						// has one, so repeated occurrences add up rather than replace each other.
						// Field 37 may arrive in either of the two encodings protobuf allows for
						// repeated ints, so both are handled below.
						List<int> sizes = instance.failedCaughtFishSizes;
						if (sizes == null)
						{
							sizes = new List<int>();
							instance.failedCaughtFishSizes = sizes;
						}
						// A length-delimited wire type means the packed form: one key, one length,
						// then all values back to back. For sizes 5 and 7 that is the key (37 <<
						// 3) | 2 = 298, sent as the varint 0xAA 0x02, then length 2, then the
						// bytes 5 and 7.
						if (source.WireType == WireType.String)
						{
							// The length prefix bounds the packed run, so the inner loop knows
							// where the run ends.
							ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
							// HasSubValue reports whether bytes remain inside the packed run. Each
							// pass reads one varint, so two values give two passes, and then the
							// loop stops at the boundary.
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							{
								sizes.Add(source.ReadInt32());
							}
							ProtoReader.EndSubItem(token, source);
							// Leaves the case once the packed run is read. Without this break,
							// control would go on into the unpacked loop below and try to read a
							// value that is not there.
							break;
						}
						// In the unpacked form each value has its own key with the varint wire
						// type, here (37 << 3) | 0 = 296. The outer loop has already read the
						// current key.
						int fieldNumber = source.FieldNumber;
						// The do loop reads the value that belongs to the key already read before
						// it looks for another key, so even a single unpacked value is added.
						do
						{
							sizes.Add(source.ReadInt32());
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					case 38:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.fbGroupLink = value;
						}
						instance.fbGroupLinkSpecified = true;
						break;
					}
					case 39:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.fishBiteLineTension = value;
						instance.fishBiteLineTensionSpecified = true;
						break;
					}
					case 40:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.fishBiteLineTensionChange = value;
						instance.fishBiteLineTensionChangeSpecified = true;
						break;
					}
					case 41:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.fishFlatteningPoint = value;
						instance.fishFlatteningPointSpecified = true;
						break;
					}
					case 42:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.fishMediumAgressionReduction = value;
						instance.fishMediumAgressionReductionSpecified = true;
						break;
					}
					case 43:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.fishNeededForNameChange = value;
						instance.fishNeededForNameChangeSpecified = true;
						break;
					}
					case 44:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Field 44 is a repeated nested message, which protobuf never packs, so
						// each element comes with its own key and length prefix. Elements are
						// added to probabilities, which is the instance's list when it already has
						// one.
						List<Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg> probabilities = instance.fishRankInBoosterProbabilities;
						if (probabilities == null)
						{
							probabilities = new List<Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg>();
							instance.fishRankInBoosterProbabilities = probabilities;
						}
						// Keeps the number 44 so the loop below goes on only while the next key
						// repeats this field.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg> target = probabilities;
							// Each element needs its own StartSubItem and EndSubItem pair because
							// each carries its own length prefix.
							ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing null means each element is read into a new object. Two keys
							// for field 44 therefore give two separate list entries rather than
							// one merged entry.
							Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg item = Read((Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg) null, source);
							ProtoReader.EndSubItem(token, source);
							// Elements are added in wire order, so the list keeps the order the
							// sender wrote them in.
							target.Add(item);
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					case 45:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.fishRecordRankSize = value;
						instance.fishRecordRankSizeSpecified = true;
						break;
					}
					case 46:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.fishSmallAgressionReduction = value;
						instance.fishSmallAgressionReductionSpecified = true;
						break;
					}
					case 47:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.fishSpeedInAlbum = value;
						instance.fishSpeedInAlbumSpecified = true;
						break;
					}
					case 48:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.fishWeightAdded = value;
						instance.fishWeightAddedSpecified = true;
						break;
					}
					case 49:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// The range object goes through the MinMaxMsg overload. Fields 82 and 104
						// use the same overload, each against its own property.
						Assets.Code.Model.Proto.Content.MinMaxMsg current = instance.fishingPointsPercentRange;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.MinMaxMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.fishingPointsPercentRange = result;
						break;
					}
					case 50:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.fullRewardedCaughtFish = value;
						instance.fullRewardedCaughtFishSpecified = true;
						break;
					}
					case 51:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						bool value = source.ReadBoolean();
						instance.giveTutorialFreeRewardOnRegistration = value;
						instance.giveTutorialFreeRewardOnRegistrationSpecified = true;
						break;
					}
					case 52:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							// The id is stored like the other strings; nothing here checks it for
							// emptiness or uniqueness.
							instance.id = value;
						}
						instance.idSpecified = true;
						break;
					}
					case 53:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.initialFisheryId = value;
						}
						instance.initialFisheryIdSpecified = true;
						break;
					}
					case 54:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.leagueIdToResetAndTheEndOfSeason = value;
						}
						instance.leagueIdToResetAndTheEndOfSeasonSpecified = true;
						break;
					}
					case 55:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.leagueSeasonNotificationsCriticalTimeInSeconds = value;
						instance.leagueSeasonNotificationsCriticalTimeInSecondsSpecified = true;
						break;
					}
					case 56:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.leagueSeasonNotificationsRadioSilence = value;
						instance.leagueSeasonNotificationsRadioSilenceSpecified = true;
						break;
					}
					case 57:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.leagueSeasonNotificationsTopCount = value;
						instance.leagueSeasonNotificationsTopCountSpecified = true;
						break;
					}
					case 58:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.legendPointBonus = value;
						instance.legendPointBonusSpecified = true;
						break;
					}
					case 59:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.legendTreshold = value;
						instance.legendTresholdSpecified = true;
						break;
					}
					case 60:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.loginRefuseWindowCount = value;
						instance.loginRefuseWindowCountSpecified = true;
						break;
					}
					case 61:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.maxFightingChange = value;
						instance.maxFightingChangeSpecified = true;
						break;
					}
					case 62:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.maxFightingSpeed = value;
						instance.maxFightingSpeedSpecified = true;
						break;
					}
					case 63:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.maxPullInChange = value;
						instance.maxPullInChangeSpecified = true;
						break;
					}
					case 64:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.maxPullInSpeed = value;
						instance.maxPullInSpeedSpecified = true;
						break;
					}
					case 65:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.minChampCaughtFishToGetNotification = value;
						instance.minChampCaughtFishToGetNotificationSpecified = true;
						break;
					}
					case 66:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.minChampPositionToGetAnimatedPromotion = value;
						instance.minChampPositionToGetAnimatedPromotionSpecified = true;
						break;
					}
					case 67:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.minChampPositionToGetNotification = value;
						instance.minChampPositionToGetNotificationSpecified = true;
						break;
					}
					case 68:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minFishWeight = value;
						instance.minFishWeightSpecified = true;
						break;
					}
					case 69:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// The combo setting is only replaced when the nested read returns a
						// non-null value. The locals read and result name the same object.
						Assets.Code.Model.Proto.Content.MinigameComboMsg current = instance.minigameCombo;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.MinigameComboMsg read = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						Assets.Code.Model.Proto.Content.MinigameComboMsg result = read;
						if (result == null)
							break;
						instance.minigameCombo = result;
						break;
					}
					case 70:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// Strings are always length-delimited, so field 70 has no packed form and
						// each text comes with its own key. texts is the instance's list when one
						// exists.
						List<string> texts = instance.minigameCongratulationTexts;
						if (texts == null)
						{
							texts = new List<string>();
							instance.minigameCongratulationTexts = texts;
						}
						int fieldNumber = source.FieldNumber;
						do
						{
							// Each ReadString adds one entry even when the text repeats an earlier
							// one, so the list may hold the same text twice.
							texts.Add(source.ReadString());
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					}
					case 71:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameDamage = value;
						instance.minigameDamageSpecified = true;
						break;
					}
					case 72:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameDifficulty = value;
						instance.minigameDifficultySpecified = true;
						break;
					}
					case 73:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameInertia = value;
						instance.minigameInertiaSpecified = true;
						break;
					}
					case 74:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameLineMax = value;
						instance.minigameLineMaxSpecified = true;
						break;
					}
					case 75:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameLineMaxPremiumGear = value;
						instance.minigameLineMaxPremiumGearSpecified = true;
						break;
					}
					case 76:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.minigameWarningWidth = value;
						instance.minigameWarningWidthSpecified = true;
						break;
					}
					case 77:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						// musicFadeTime is an int read as a varint, while the music levels in
						// fields 78 to 81 that follow are floats read with ReadSingle.
						instance.musicFadeTime = value;
						instance.musicFadeTimeSpecified = true;
						break;
					}
					case 78:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.musicLevelFishery = value;
						instance.musicLevelFisherySpecified = true;
						break;
					}
					case 79:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.musicLevelFishing = value;
						instance.musicLevelFishingSpecified = true;
						break;
					}
					case 80:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.musicLevelFishingDuel = value;
						instance.musicLevelFishingDuelSpecified = true;
						break;
					}
					case 81:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.musicLevelWindows = value;
						instance.musicLevelWindowsSpecified = true;
						break;
					}
					case 82:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// nameLength is read like fishingPointsPercentRange: the current value
						// goes in, and only a non-null result replaces it.
						Assets.Code.Model.Proto.Content.MinMaxMsg current = instance.nameLength;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.MinMaxMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.nameLength = result;
						break;
					}
					case 83:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						// The reader picks how to decode from the wire type in the key. Each
						// branch therefore relies on the sender using the encoding that fits the
						// property's type: a varint for ints like this one, fixed 32-bit for
						// floats such as stdDeviance at field 103.
						instance.normalDistributionWidth = value;
						instance.normalDistributionWidthSpecified = true;
						break;
					}
					case 84:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.pullInLineChange = value;
						instance.pullInLineChangeSpecified = true;
						break;
					}
					case 85:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.pullInLineTension = value;
						instance.pullInLineTensionSpecified = true;
						break;
					}
					case 86:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.pullInReelChange = value;
						instance.pullInReelChangeSpecified = true;
						break;
					}
					case 87:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.pullInReelTension = value;
						instance.pullInReelTensionSpecified = true;
						break;
					}
					case 88:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// qualityAdapt follows the same nested-message pattern; the extra local
						// read is the returned object under another name.
						Assets.Code.Model.Proto.Content.QualityAdaptMsg current = instance.qualityAdapt;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.QualityAdaptMsg read = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						Assets.Code.Model.Proto.Content.QualityAdaptMsg result = read;
						if (result == null)
							break;
						instance.qualityAdapt = result;
						break;
					}
					case 89:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rateUsReward = value;
						}
						instance.rateUsRewardSpecified = true;
						break;
					}
					case 90:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.reelTensionImpact = value;
						instance.reelTensionImpactSpecified = true;
						break;
					}
					case 91:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						bool value = source.ReadBoolean();
						instance.reportAdPlacemenetCheck = value;
						instance.reportAdPlacemenetCheckSpecified = true;
						break;
					}
					case 92:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// The price object is handed in, so repeated copies of field 92 are read
						// against the object already there. The property keeps its old value when
						// the read returns null.
						Assets.Code.Model.Proto.Content.PriceModelMsg current = instance.restartFishingPrice;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.PriceModelMsg read = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						Assets.Code.Model.Proto.Content.PriceModelMsg result = read;
						if (result == null)
							break;
						instance.restartFishingPrice = result;
						break;
					}
					case 93:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						bool value = source.ReadBoolean();
						instance.rewardedAdsEnabled = value;
						instance.rewardedAdsEnabledSpecified = true;
						break;
					}
					case 94:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// The ad id strings in fields 94 to 99 follow the string pattern: a null
						// result keeps the old id, and the Specified flag is set either way.
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsFishingRewardAdId = value;
						}
						instance.rewardedAdsFishingRewardAdIdSpecified = true;
						break;
					}
					case 95:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsGearPerkRerollRewardId = value;
						}
						instance.rewardedAdsGearPerkRerollRewardIdSpecified = true;
						break;
					}
					case 96:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsMainScreenRewardId = value;
						}
						instance.rewardedAdsMainScreenRewardIdSpecified = true;
						break;
					}
					case 97:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsShoppackAdId = value;
						}
						instance.rewardedAdsShoppackAdIdSpecified = true;
						break;
					}
					case 98:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsTimedBoosterAdId = value;
						}
						instance.rewardedAdsTimedBoosterAdIdSpecified = true;
						break;
					}
					case 99:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.rewardedAdsTimedBoosterSpeedUpAdId = value;
						}
						instance.rewardedAdsTimedBoosterSpeedUpAdIdSpecified = true;
						break;
					}
					case 100:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.rodoWindowLevel = value;
						instance.rodoWindowLevelSpecified = true;
						break;
					}
					case 101:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						bool value = source.ReadBoolean();
						instance.showRodoWindow = value;
						instance.showRodoWindowSpecified = true;
						break;
					}
					case 102:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						string value = source.ReadString();
						if (value != null)
						{
							instance.startingPlayerValuesId = value;
						}
						instance.startingPlayerValuesIdSpecified = true;
						break;
					}
					case 103:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.stdDeviance = value;
						instance.stdDevianceSpecified = true;
						break;
					}
					case 104:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// timeToCatch is the last MinMaxMsg field, and each of the three range
						// properties is read on its own.
						Assets.Code.Model.Proto.Content.MinMaxMsg current = instance.timeToCatch;
						ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
						Assets.Code.Model.Proto.Content.MinMaxMsg result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						if (result == null)
							break;
						instance.timeToCatch = result;
						break;
					}
					case 105:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.timeToTickBeforeDuelEnd = value;
						instance.timeToTickBeforeDuelEndSpecified = true;
						break;
					}
					case 106:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.timedBoosterNotificationTime = value;
						instance.timedBoosterNotificationTimeSpecified = true;
						break;
					}
					case 107:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						int value = source.ReadInt32();
						instance.tutorialFishingCount = value;
						instance.tutorialFishingCountSpecified = true;
						break;
					}
					case 108:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.velocityAgressionModifier = value;
						instance.velocityAgressionModifierSpecified = true;
						break;
					}
					case 109:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.waitMaxTime = value;
						instance.waitMaxTimeSpecified = true;
						break;
					}
					case 110:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						float value = source.ReadSingle();
						instance.weightRangeFail = value;
						instance.weightRangeFailSpecified = true;
						break;
					}
					// Any field number outside 1 to 110 lands here. The object is still created
					// first, in case an unknown field is the first one seen.
					default:
					{
						if (instance == null)
						{
							instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
							ProtoReader.NoteObject(instance, source);
						}
						// AppendExtensionData reads the unknown value according to its wire type
						// and stores it on the instance. This keeps the reader in step with the
						// stream and keeps those bytes on the object.
						source.AppendExtensionData(instance);
						break;
					}
				}
			}
			// Reached only when the input had no fields at all, such as a zero-length nested
			// message. The caller then still gets a new default object rather than null.
			if (instance == null)
			{
				instance = new Assets.Code.Model.Proto.Content.SettingsMsg();
				ProtoReader.NoteObject(instance, source);
			}
			// Returns the instance that was passed in when there was one, otherwise the object
			// created above. Callers reading a nested field use this return value to decide
			// whether to replace their property.
			return instance;
		}
	#endregion
}
