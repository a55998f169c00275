/*
 * Converts several message types to and from the protobuf wire format, as hand-written overloads
 * on a protobuf-net TypeModel. Each Write checks the exact runtime type, then emits fields in
 * ascending field-number order, each as a header followed by a value. Each Read loops over
 * incoming field headers, creates the target instance only when it first needs it, assigns known
 * fields, and keeps unknown ones as extension data so that a later Write can emit them again.
 * Nested and repeated messages go through the matching Read or Write overload inside
 * StartSubItem/EndSubItem pairs. Request's Write differs from the others by skipping fields that
 * hold their default value.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class BackendSerializer : TypeModel
{
	/// <summary>
	/// Either fills an existing instance passed in by the caller or builds a new one when given
	/// null. Later occurrences of a field overwrite earlier ones, so a field that appears twice
	/// keeps the last value read.
	/// </summary>
	private static caravan.protobuf.messages.PingResponseMessage Read(caravan.protobuf.messages.PingResponseMessage object_instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, or at the end of the current
		// sub-item when this runs nested, which ends the loop; each pass handles exactly one
		// field.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created lazily, and only once, by whichever field arrives first.
				// NoteObject registers it with the reader right after construction, and each case
				// repeats the same pattern.
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				// serverTime is read as a 64-bit varint, while syncId and command below are read
				// as 32-bit values; each reader call has to match the integer width the sender
				// wrote.
				object_instance.serverTime = reader.ReadInt64();
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.syncId = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value = reader.ReadString();
				// A null string leaves any value already on a merged instance in place instead of
				// clearing it.
				if (value != null)
				{
					object_instance.lastDeviceId = value;
				}
				continue;
			}
			case 4:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PingResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.command = reader.ReadInt32();
				continue;
			}
			}
			// Field numbers not handled above skip the switch's continue and land here, so unknown
			// fields are kept rather than rejected.
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.PingResponseMessage();
				ProtoReader.NoteObject(object_instance, reader);
			}
			// Stores the raw bytes of the unknown field on the instance, which is what lets the
			// Write overloads' AppendExtensionData calls round-trip fields this model does not
			// know.
			reader.AppendExtensionData(object_instance);
		}
		// An empty message, with no fields at all, still yields a fresh default instance rather
		// than null, so callers never get null back.
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.PingResponseMessage();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// Integer fields are always written, even when zero, while string fields are left out when
	/// null. For example, an entry with score 0 and a null nickname still emits field 1 but omits
	/// field 3.
	/// </summary>
	private static void Write(caravan.protobuf.messages.PlayersLeaderboardEntry object_instance, ProtoWriter writer)
	{
		// Requires the exact type, so a derived class makes ThrowUnexpectedSubtype throw instead
		// of being silently written as the base type, losing its extra data.
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.PlayersLeaderboardEntry))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.PlayersLeaderboardEntry), object_instance.GetType());
		}
		// Every value must be preceded by its header, and the wire type must fit the value:
		// Variant for the varint integers, String for length-prefixed text and sub-messages.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.score, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.clScore, writer);
		string nickname = object_instance.nickname;
		if (nickname != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(nickname, writer);
		}
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.teamId, writer);
		string teamBadge = object_instance.teamBadge;
		if (teamBadge != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(teamBadge, writer);
		}
		string teamName = object_instance.teamName;
		if (teamName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(teamName, writer);
		}
		// updateTime and userId are written as 64-bit values; the Read below uses ReadInt64 for
		// fields 7 and 8 so the widths stay in step.
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt64(object_instance.updateTime, writer);
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt64(object_instance.userId, writer);
		// Extension data captured by an earlier Read is appended after the known fields.
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// The case numbers here must stay identical to the field numbers in the Write above; changing
	/// one side alone would shift values into the wrong members.
	/// </summary>
	private static caravan.protobuf.messages.PlayersLeaderboardEntry Read(caravan.protobuf.messages.PlayersLeaderboardEntry object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.score = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.clScore = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value = reader.ReadString();
				if (value != null)
				{
					object_instance.nickname = value;
				}
				continue;
			}
			case 4:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.teamId = reader.ReadInt32();
				continue;
			}
			case 5:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value2 = reader.ReadString();
				if (value2 != null)
				{
					object_instance.teamBadge = value2;
				}
				continue;
			}
			case 6:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value3 = reader.ReadString();
				if (value3 != null)
				{
					object_instance.teamName = value3;
				}
				continue;
			}
			case 7:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.updateTime = reader.ReadInt64();
				continue;
			}
			case 8:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.userId = reader.ReadInt64();
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.PlayersLeaderboardEntry();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// Field 1 (Package) is optional and omitted when null, while No, Amount and LifeTime are
	/// always written as 32-bit varints.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemoteCoins object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.RemoteCoins))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemoteCoins), object_instance.GetType());
		}
		string package = object_instance.Package;
		if (package != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(package, writer);
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.No, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.Amount, writer);
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.LifeTime, writer);
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// Mirrors the RemoteCoins Write field for field, and also serves as the per-element reader for
	/// RemoteSaleData's coins list.
	/// </summary>
	private static caravan.protobuf.messages.RemoteCoins Read(caravan.protobuf.messages.RemoteCoins object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteCoins();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value = reader.ReadString();
				if (value != null)
				{
					object_instance.Package = value;
				}
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteCoins();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.No = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteCoins();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.Amount = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteCoins();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.LifeTime = reader.ReadInt32();
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.RemoteCoins();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.RemoteCoins();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// version is always written, and jsonData only when it is non-null; the JSON text goes out as
	/// an ordinary protobuf string, without being parsed here.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemoteConfigData object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.RemoteConfigData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemoteConfigData), object_instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.version, writer);
		string jsonData = object_instance.jsonData;
		if (jsonData != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(jsonData, writer);
		}
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// A message that omits field 2 leaves jsonData at whatever the new or passed-in instance
	/// already held.
	/// </summary>
	private static caravan.protobuf.messages.RemoteConfigData Read(caravan.protobuf.messages.RemoteConfigData object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteConfigData();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.version = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteConfigData();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value = reader.ReadString();
				if (value != null)
				{
					object_instance.jsonData = value;
				}
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.RemoteConfigData();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.RemoteConfigData();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// Also called once per list element by the RemoteSaleData Write, inside a sub-item, so it
	/// writes only its own fields with no length prefix.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemotePurchase object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.RemotePurchase))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemotePurchase), object_instance.GetType());
		}
		string name = object_instance.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.Amount, writer);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.Count, writer);
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// Only reads up to the end of its sub-item when called from RemoteSaleData, because the
	/// enclosing StartSubItem limits how far ReadFieldHeader can go.
	/// </summary>
	private static caravan.protobuf.messages.RemotePurchase Read(caravan.protobuf.messages.RemotePurchase object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemotePurchase();
					ProtoReader.NoteObject(object_instance, reader);
				}
				string value = reader.ReadString();
				if (value != null)
				{
					object_instance.Name = value;
				}
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemotePurchase();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.Amount = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemotePurchase();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.Count = reader.ReadInt32();
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.RemotePurchase();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.RemotePurchase();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// Repeated message fields are written one element at a time. Each element gets its own field
	/// header and length-prefixed body, so a list of three purchases produces three separate
	/// field-2 entries. A null list writes nothing for that field.
	/// </summary>
	private static void Write(caravan.protobuf.messages.RemoteSaleData object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.RemoteSaleData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.RemoteSaleData), object_instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.version, writer);
		List<caravan.protobuf.messages.RemotePurchase> list = object_instance.purchases;
		if (list != null)
		{
			foreach (caravan.protobuf.messages.RemotePurchase item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// The token returned by StartSubItem must be passed to the matching EndSubItem
				// after the element is written. That pairing closes off the element's
				// length-delimited body, so the calls must not be reordered or nested across
				// elements.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// coins are written after all purchases, keeping field 3 after field 2 on the wire.
		List<caravan.protobuf.messages.RemoteCoins> coins = object_instance.coins;
		if (coins != null)
		{
			foreach (caravan.protobuf.messages.RemoteCoins item2 in coins)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
				Write(item2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// Repeated fields are read in runs: the first matching header enters the case, and the inner
	/// loop then pulls in any directly following entries with the same number.
	/// </summary>
	private static caravan.protobuf.messages.RemoteSaleData Read(caravan.protobuf.messages.RemoteSaleData object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteSaleData();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.version = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				List<caravan.protobuf.messages.RemotePurchase> list;
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteSaleData();
					ProtoReader.NoteObject(object_instance, reader);
				}
				if ((list = object_instance.purchases) == null)
				{
					list = new List<caravan.protobuf.messages.RemotePurchase>();
				}
				// The current field number is captured so that TryReadFieldHeader only consumes
				// the next header if it repeats the same field. Otherwise it leaves that header
				// for the outer loop. For example, headers 2,2,3 read two purchases here and then
				// hand field 3 to its own case.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Restricts the reader to this element's length-prefixed bytes, so the nested
					// Read stops at the element's end instead of running into the parent's
					// remaining fields.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a fresh RemotePurchase for every
					// element, so list entries never share one instance.
					list.Add(Read((caravan.protobuf.messages.RemotePurchase)null, reader));
					ProtoReader.EndSubItem(token, reader);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 3:
			{
				List<caravan.protobuf.messages.RemoteCoins> list3;
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.RemoteSaleData();
					ProtoReader.NoteObject(object_instance, reader);
				}
				if ((list3 = object_instance.coins) == null)
				{
					list3 = new List<caravan.protobuf.messages.RemoteCoins>();
				}
				// Same run-reading scheme as the purchases case, applied to field 3 and the
				// RemoteCoins reader.
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					list3.Add(Read((caravan.protobuf.messages.RemoteCoins)null, reader));
					ProtoReader.EndSubItem(token2, reader);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.RemoteSaleData();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.RemoteSaleData();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// chatIdList is written as repeated strings, each with its own field-2 header, rather than as
	/// one packed block; teamNo is always written, even when zero.
	/// </summary>
	private static void Write(caravan.protobuf.messages.ReportChatMessage object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.ReportChatMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ReportChatMessage), object_instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.teamNo, writer);
		List<string> chatIdList = object_instance.chatIdList;
		if (chatIdList != null)
		{
			foreach (string value in chatIdList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// The reader gathers field-2 strings in runs, the same way RemoteSaleData gathers its nested
	/// messages.
	/// </summary>
	private static caravan.protobuf.messages.ReportChatMessage Read(caravan.protobuf.messages.ReportChatMessage object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.ReportChatMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.teamNo = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				List<string> list;
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.ReportChatMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				if ((list = object_instance.chatIdList) == null)
				{
					list = new List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					// Unlike the single string fields elsewhere, list entries are added without a
					// null check, so every string read becomes an element.
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.ReportChatMessage();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.ReportChatMessage();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// success is carried as a 32-bit integer, not a boolean, and is always written together with
	/// reportCount.
	/// </summary>
	private static void Write(caravan.protobuf.messages.ReportChatResponseMessage object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.ReportChatResponseMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.ReportChatResponseMessage), object_instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.success, writer);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(object_instance.reportCount, writer);
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
	/// <summary>
	/// Both fields are plain varints; an empty message leaves them at the instance's existing
	/// values, or at the defaults of a new instance.
	/// </summary>
	private static caravan.protobuf.messages.ReportChatResponseMessage Read(caravan.protobuf.messages.ReportChatResponseMessage object_instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.ReportChatResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.success = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				if (object_instance == null)
				{
					object_instance = new caravan.protobuf.messages.ReportChatResponseMessage();
					ProtoReader.NoteObject(object_instance, reader);
				}
				object_instance.reportCount = reader.ReadInt32();
				continue;
			}
			}
			if (object_instance == null)
			{
				object_instance = new caravan.protobuf.messages.ReportChatResponseMessage();
				ProtoReader.NoteObject(object_instance, reader);
			}
			reader.AppendExtensionData(object_instance);
		}
		if (object_instance == null)
		{
			object_instance = new caravan.protobuf.messages.ReportChatResponseMessage();
			ProtoReader.NoteObject(object_instance, reader);
		}
		return object_instance;
	}
	/// <summary>
	/// Unlike the other writers here, this one leaves out fields holding their default values. A
	/// Request with syncId 0, an empty deviceId and versionNo 0 therefore emits only user, messages
	/// and any extension data.
	/// </summary>
	private static void Write(caravan.protobuf.messages.Request object_instance, ProtoWriter writer)
	{
		if (object_instance.GetType() != typeof(caravan.protobuf.messages.Request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.Request), object_instance.GetType());
		}
		// user is a single optional sub-message: a null user writes no field-1 entry at all, and a
		// non-null one is framed as a length-prefixed sub-item.
		caravan.protobuf.messages.UserMetaData user = object_instance.user;
		if (user != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(user, writer);
			Write(user, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Each GenericMessage becomes its own field-2 entry, written in list order through the
		// GenericMessage overload.
		List<caravan.protobuf.messages.GenericMessage> messages = object_instance.messages;
		if (messages != null)
		{
			foreach (caravan.protobuf.messages.GenericMessage value in messages)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// A syncId of 0 produces no bytes for field 3, so a receiver sees the same thing as an
		// absent field.
		int syncId = object_instance.syncId;
		if (syncId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(syncId, writer);
		}
		string deviceId = object_instance.deviceId;
		// deviceId is skipped both when null and when empty, so both cases look the same on the
		// wire.
		if (deviceId != null && !(deviceId == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(deviceId, writer);
		}
		// versionNo follows the same rule as syncId: zero is left out, and any other value,
		// negative ones included, is written as a varint.
		int versionNo = object_instance.versionNo;
		if (versionNo != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(versionNo, writer);
		}
		ProtoWriter.AppendExtensionData(object_instance, writer);
	}
}
