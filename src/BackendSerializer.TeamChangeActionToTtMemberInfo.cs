/*
 * Converts team, leaderboard, member and claim messages to and from the protobuf wire format by
 * hand, through static Write and Read overloads that the partial BackendSerializer type model
 * selects by parameter type. Each Write accepts only the exact message type, emits its known
 * fields in ascending tag order through ProtoWriter, then appends any unknown fields kept from an
 * earlier read. Each Read loops over field headers from ProtoReader, creates the target object the
 * first time it needs one, and stores unrecognised tags as extension data so they survive a round
 * trip. TeamChangeMessage nests TeamChangeAction values, and its Write and Read pass each list
 * element to the TeamChangeAction overloads inside a paired sub-item start and end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using caravan.protobuf.messages;

public sealed partial class BackendSerializer : TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current sub-item or
	/// stream. A null instance builds a new object, and a non-null one is merged into. A repeated
	/// tag overwrites the earlier value, so the last occurrence wins. Tag 1 fills action as a
	/// 32-bit value, and tags 2 and 3 fill userId and teamId as 64-bit values.
	/// </summary>
	private static caravan.protobuf.messages.TeamChangeAction Read(caravan.protobuf.messages.TeamChangeAction instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				// Every case creates the object before touching it, so an object exists whichever
				// tag arrives first. NoteObject registers the new object with the reader at that
				// point.
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeAction();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown tags are copied into the instance's extension data instead of being
				// dropped, so a later Write can emit them again unchanged.
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeAction();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.action = num;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeAction();
					ProtoReader.NoteObject(instance, source);
				}
				// userId and teamId use 64-bit varints, matching their long fields. Reading them
				// as 32-bit would not hold ids above 2147483647.
				long num2 = source.ReadInt64();
				instance.userId = num2;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeAction();
					ProtoReader.NoteObject(instance, source);
				}
				long num2 = source.ReadInt64();
				instance.teamId = num2;
				break;
			}
			}
		}
		// Reached when the input has no fields at all, for example a zero-length sub-item. The
		// caller still gets an empty object rather than null.
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamChangeAction();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes each action as tag 1 with wire type String, so the header byte is (1 &lt;&lt; 3) | 2
	/// = 0x0A, followed by a length and the nested action's fields. A null list and an empty list
	/// both write nothing for tag 1, so a reader cannot tell them apart.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TeamChangeMessage instance, ProtoWriter dest)
	{
		// instance must not be null, because GetType would throw NullReferenceException. Only the
		// exact declared type passes; any subclass is rejected through ThrowUnexpectedSubtype.
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TeamChangeMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamChangeMessage), type);
		}
		List<caravan.protobuf.messages.TeamChangeAction> actionList = instance.actionList;
		if (actionList != null)
		{
			List<caravan.protobuf.messages.TeamChangeAction>.Enumerator enumerator = actionList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				caravan.protobuf.messages.TeamChangeAction current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested Write so that the action is
				// emitted as one length-delimited entry. The token returned by each start must be
				// handed to the matching end.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields captured by a previous Read go out last, after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static caravan.protobuf.messages.TeamChangeMessage Read(caravan.protobuf.messages.TeamChangeMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeMessage();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeMessage();
					ProtoReader.NoteObject(instance, source);
				}
				List<caravan.protobuf.messages.TeamChangeAction> actionList = instance.actionList;
				if (actionList == null)
				{
					actionList = new List<caravan.protobuf.messages.TeamChangeAction>();
				}
				// Keeps tag 1 so the do/while loop can consume back-to-back action entries without
				// returning to the outer switch. TryReadFieldHeader advances only when the next
				// header carries that same tag; otherwise the outer loop handles the next field.
				int num = source.FieldNumber;
				do
				{
					List<caravan.protobuf.messages.TeamChangeAction> list = actionList;
					// Each action is read as its own sub-item with a null instance, so every
					// element is a fresh TeamChangeAction. The nested Read stops where
					// ReadFieldHeader returns 0 at the sub-item's end, and EndSubItem then
					// restores the outer message's position.
					SubItemToken token = ProtoReader.StartSubItem(source);
					caravan.protobuf.messages.TeamChangeAction item = Read((caravan.protobuf.messages.TeamChangeAction)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(num));
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamChangeMessage();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// success is always written, even when it is 0. A negative value is sign-extended to a 10-byte
	/// varint, so -1 takes ten bytes after the 0x08 header while 1 takes one.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TeamChangeResponseMessage instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TeamChangeResponseMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamChangeResponseMessage), type);
		}
		int success = instance.success;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(success, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Only tag 1 is known. Any other tag goes to extension data, and a missing tag 1 leaves
	/// success untouched.
	/// </summary>
	private static caravan.protobuf.messages.TeamChangeResponseMessage Read(caravan.protobuf.messages.TeamChangeResponseMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeResponseMessage();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamChangeResponseMessage();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.success = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamChangeResponseMessage();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes tags 1 to 10 in order. The integer fields and isClosed are always written, so a zero
	/// or false value still costs a header and one byte. name, badge and description are skipped
	/// only when null, and an empty string is still written as a zero-length field.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TeamInfo instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TeamInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamInfo), type);
		}
		int id = instance.id;
		// A varint header is (tag << 3) | 0, so tag 1 gives 0x08 and tag 10 gives 0x50.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		int manager = instance.manager;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(manager, dest);
		int helpCount = instance.helpCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(helpCount, dest);
		int helpWeek = instance.helpWeek;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(helpWeek, dest);
		string text = instance.name;
		if (text != null)
		{
			// The length-delimited header for tag 5 is (5 << 3) | 2 = 0x2A, followed by the
			// string's UTF-8 byte length and its bytes.
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int count = instance.count;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		string text2 = instance.badge;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		string text3 = instance.description;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(text3, dest);
		}
		bool isClosed = instance.isClosed;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		// A boolean is written as a one-byte varint, 1 for true and 0 for false.
		ProtoWriter.WriteBoolean(isClosed, dest);
		int level = instance.level;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(level, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write layout tag for tag. A field absent from the input keeps whatever value the
	/// instance already had, which for a fresh object is whatever its constructor sets.
	/// </summary>
	private static caravan.protobuf.messages.TeamInfo Read(caravan.protobuf.messages.TeamInfo instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.id = num;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.manager = num;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.helpCount = num;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.helpWeek = num;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				// Assigns only a non-null result, so the existing name is never overwritten with
				// null. badge and description use the same guard.
				if (text != null)
				{
					instance.name = text;
				}
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.count = num;
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.badge = text;
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.description = text;
				}
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				bool flag = source.ReadBoolean();
				instance.isClosed = flag;
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.level = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes id, name, count, badge, score and order as tags 1 to 6, and skips name and badge when
	/// they are null.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TeamLeaderboardEntryData instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TeamLeaderboardEntryData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamLeaderboardEntryData), type);
		}
		int id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		string text = instance.name;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int count = instance.count;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		string text2 = instance.badge;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		int score = instance.score;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		int order = instance.order;
		// Unlike the other integers, order is omitted when it is 0. An entry with order 0
		// therefore carries only tags 1 to 5, and on reading, the missing tag 6 leaves order
		// unchanged.
		if (order != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(order, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Tags 1 to 6 map back to the fields written above, and order is set only when tag 6 is
	/// present.
	/// </summary>
	private static caravan.protobuf.messages.TeamLeaderboardEntryData Read(caravan.protobuf.messages.TeamLeaderboardEntryData instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.id = num;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.name = text;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.count = num;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.badge = text;
				}
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.score = num;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.order = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamLeaderboardEntryData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The tag order is nick, maxLevelReached, helpWeek, helpCount, Id, clScore. helpWeek and
	/// helpCount are tags 3 and 4 here but 4 and 3 in TeamInfo, so copying tag numbers between the
	/// two writers would swap their meaning.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TeamMemberInfo instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TeamMemberInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TeamMemberInfo), type);
		}
		string nick = instance.nick;
		if (nick != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(nick, dest);
		}
		int maxLevelReached = instance.maxLevelReached;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(maxLevelReached, dest);
		int helpWeek = instance.helpWeek;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(helpWeek, dest);
		int helpCount = instance.helpCount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(helpCount, dest);
		int id = instance.Id;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		int clScore = instance.clScore;
		// clScore is left out when it is 0, so a zero score costs no bytes, and the reader then
		// leaves clScore as it was.
		if (clScore != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(clScore, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Tag 5 fills the capitalised Id member, which is the same member the writer reads. Any other
	/// unknown tag is kept as extension data.
	/// </summary>
	private static caravan.protobuf.messages.TeamMemberInfo Read(caravan.protobuf.messages.TeamMemberInfo instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.nick = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.maxLevelReached = num;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.helpWeek = num;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.helpCount = num;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.Id = num;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TeamMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.clScore = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TeamMemberInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes eventId as a 64-bit varint under tag 1 and rank as a 32-bit varint under tag 2. Both
	/// are written even when zero.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TtClaimMessage instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TtClaimMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TtClaimMessage), type);
		}
		long eventId = instance.eventId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(eventId, dest);
		int rank = instance.rank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rank, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads eventId with ReadInt64 and rank with ReadInt32, matching the widths the writer uses.
	/// Reading the 64-bit tag as 32-bit would not hold values outside the int range.
	/// </summary>
	private static caravan.protobuf.messages.TtClaimMessage Read(caravan.protobuf.messages.TtClaimMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtClaimMessage();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtClaimMessage();
					ProtoReader.NoteObject(instance, source);
				}
				long num = source.ReadInt64();
				instance.eventId = num;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtClaimMessage();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.rank = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TtClaimMessage();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Uses the same single-field layout as TeamChangeResponseMessage: success under tag 1, always
	/// written, with negative values taking ten bytes.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TtClaimResponseMessage instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TtClaimResponseMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TtClaimResponseMessage), type);
		}
		int success = instance.success;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(success, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Tag 1 restores success. Empty input still returns a new object, as in the other readers.
	/// </summary>
	private static caravan.protobuf.messages.TtClaimResponseMessage Read(caravan.protobuf.messages.TtClaimResponseMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtClaimResponseMessage();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtClaimResponseMessage();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.success = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TtClaimResponseMessage();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// id is 64-bit here, while TeamMemberInfo uses a 32-bit Id. nick is skipped when null, but
	/// progress and disabled are always written, and disabled is an int rather than a bool.
	/// </summary>
	private static void Write(caravan.protobuf.messages.TtMemberInfo instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(caravan.protobuf.messages.TtMemberInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.TtMemberInfo), type);
		}
		long id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(id, dest);
		string nick = instance.nick;
		if (nick != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(nick, dest);
		}
		int progress = instance.progress;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(progress, dest);
		int disabled = instance.disabled;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(disabled, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Tags 1 to 4 restore id, nick, progress and disabled. A repeated tag overwrites the earlier
	/// value, and unknown tags are kept for the next Write.
	/// </summary>
	private static caravan.protobuf.messages.TtMemberInfo Read(caravan.protobuf.messages.TtMemberInfo instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			switch (field)
			{
			default:
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				long num = source.ReadInt64();
				instance.id = num;
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.nick = text;
				}
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.progress = num;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new caravan.protobuf.messages.TtMemberInfo();
					ProtoReader.NoteObject(instance, source);
				}
				int num = source.ReadInt32();
				instance.disabled = num;
				break;
			}
			}
		}
		if (instance == null)
		{
			instance = new caravan.protobuf.messages.TtMemberInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
