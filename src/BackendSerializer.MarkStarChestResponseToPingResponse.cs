/*
 * Reads and writes protobuf wire data for a star-chest response, a message-type enum and a ping
 * response. Reading walks field headers and creates the message on the first field, or at the end,
 * so an empty stream still yields an object. Unknown fields are kept as extension data. The enum
 * helpers accept only 0 to 88, 91 and 92 and throw for anything else.
 */
using ProtoBuf;
using System;

public sealed partial class BackendSerializer : ProtoBuf.Meta.TypeModel
{
	private static caravan.protobuf.messages.MarkStarChestResponseMessage Read(caravan.protobuf.messages.MarkStarChestResponseMessage message, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the message, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				message = new caravan.protobuf.messages.MarkStarChestResponseMessage();
				ProtoReader.NoteObject(message, reader);
			}
			if (field == 1)
			{
				int result = reader.ReadInt32();
				message.result = result;
				continue;
			}
			// Any field other than 1 is kept rather than dropped, so it can be written back out
			// later.
			reader.AppendExtensionData(message);
		}
		if (message == null)
		{
			message = new caravan.protobuf.messages.MarkStarChestResponseMessage();
			ProtoReader.NoteObject(message, reader);
		}
		return message;
	}

	static void Write(caravan.protobuf.messages.MessageTypes messageType, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int value = (int)messageType;
		// For example, 90 falls in the gap and throws, while 91 is written as is.
		if ((value >= 0 && value <= 88) || value == 91 || value == 92)
			ProtoWriter.WriteInt32(value, writer);
		else
			ProtoWriter.ThrowEnumException(writer, messageType);
	}

	private static caravan.protobuf.messages.MessageTypes Read(caravan.protobuf.messages.MessageTypes messageType, ProtoBuf.ProtoReader reader)
	{
		caravan.protobuf.messages.MessageTypes result = default(caravan.protobuf.messages.MessageTypes);
		int value = reader.ReadInt32();
		if ((value >= 0 && value <= 88) || value == 91 || value == 92)
			result = (caravan.protobuf.messages.MessageTypes)value;
		else
			reader.ThrowEnumException(typeof(caravan.protobuf.messages.MessageTypes), value);
		return result;
	}

	private static void Write(caravan.protobuf.messages.PingResponseMessage message, ProtoWriter writer)
	{
		// Subtypes are rejected because only this exact type's fields are written.
		if (message.GetType() != typeof(caravan.protobuf.messages.PingResponseMessage))
			ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.PingResponseMessage), message.GetType());
		// Field 1 is written even when serverTime is zero, unlike fields 2 to 4.
		long serverTime = message.serverTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(serverTime, writer);
		int syncId = message.syncId;
		if (syncId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(syncId, writer);
		}
		string lastDeviceId = message.lastDeviceId;
		// Both null and the empty string leave field 3 out.
		if (lastDeviceId != null && lastDeviceId != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(lastDeviceId, writer);
		}
		int command = message.command;
		if (command != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(command, writer);
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
