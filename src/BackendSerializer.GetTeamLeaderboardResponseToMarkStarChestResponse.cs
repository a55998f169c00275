/*
 * Serializes protobuf messages with protobuf-net through one static Write and one static Read
 * overload per message type, chosen by parameter type. Each Write first rejects subclasses, then
 * emits numbered fields and finally re-emits any stored extension data. Each Read walks field
 * headers until the current message or sub-item ends, creates the target object on first use,
 * stores unknown field numbers as extension data, and returns a non-null object even for an empty
 * payload. Nested messages are framed with StartSubItem/EndSubItem and handled by calling the
 * overload for the nested type, so the overloads depend on one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class BackendSerializer : TypeModel
{
    /// <summary>
    /// Builds a GetTeamLeaderboardResponseMessage from the reader. Field 1 is the only known field.
    /// It holds repeated length-delimited TeamLeaderboardEntryData entries, and each entry is
    /// decoded by the TeamLeaderboardEntryData overload of Read.
    /// </summary>
    private static caravan.protobuf.messages.GetTeamLeaderboardResponseMessage Read(caravan.protobuf.messages.GetTeamLeaderboardResponseMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops exactly at this message's boundary. Fields may arrive in any order.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Field numbers this reader does not know are kept as extension data on obj
                // instead of being dropped. The matching Write calls AppendExtensionData, so those
                // fields survive a read-then-write round trip.
                default:
                    // The object is created lazily, only once a field is actually seen. NoteObject
                    // registers it with the reader right after construction, before any nested
                    // content is read, so protobuf-net reference tracking can resolve
                    // back-references to it.
                    if (obj == null)
                    {
                        caravan.protobuf.messages.GetTeamLeaderboardResponseMessage tmp = new caravan.protobuf.messages.GetTeamLeaderboardResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.GetTeamLeaderboardResponseMessage tmp = new caravan.protobuf.messages.GetTeamLeaderboardResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    List<caravan.protobuf.messages.TeamLeaderboardEntryData> list = obj.teamList;
                    if (list == null)
                    {
                        list = new List<caravan.protobuf.messages.TeamLeaderboardEntryData>();
                    }
                    // Remembering the current field number lets the do/while take in a run of
                    // consecutive field-1 entries in one pass. TryReadFieldHeader consumes the
                    // next header only when it carries this same number; otherwise it leaves that
                    // header for the outer loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        List<caravan.protobuf.messages.TeamLeaderboardEntryData> teamList = list;
                        // Each entry is length-delimited. StartSubItem limits the nested Read to
                        // that entry's bytes, and EndSubItem checks that the whole entry was
                        // consumed before the next header is read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null target is passed, so every entry is decoded into a freshly
                        // created instance rather than merged into an earlier one.
                        caravan.protobuf.messages.TeamLeaderboardEntryData item = Read((caravan.protobuf.messages.TeamLeaderboardEntryData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        teamList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
            }
        }
        // With no fields at all, for example a zero-length payload, the loop body never runs. This
        // fallback still returns an empty message instead of null.
        if (obj == null)
        {
            caravan.protobuf.messages.GetTeamLeaderboardResponseMessage tmp = new caravan.protobuf.messages.GetTeamLeaderboardResponseMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes InventoryMetaData as fifteen fields. Fields 1 to 12, 14 and 15 are int32 varints, and
    /// field 13 is a string. A field holding its default value is left out of the output.
    /// </summary>
    private static void Write(caravan.protobuf.messages.InventoryMetaData obj, ProtoWriter writer)
    {
        // Only the exact InventoryMetaData type is accepted. A derived instance throws instead of
        // being written with its extra members silently lost.
        if (obj.GetType() != typeof(caravan.protobuf.messages.InventoryMetaData))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.InventoryMetaData), obj.GetType());
        int coins = obj.coins;
        // Zero is omitted because a missing int field reads back as the default 0. For example,
        // coins = 5 produces the tag byte 0x08 ((1 << 3) | 0 for varint) followed by 0x05, while
        // coins = 0 produces no bytes.
        if (coins != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(coins, writer);
        }
        int hammer = obj.hammer;
        if (hammer != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hammer, writer);
        }
        int anvil = obj.anvil;
        if (anvil != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(anvil, writer);
        }
        int boxingGlove = obj.boxingGlove;
        if (boxingGlove != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(boxingGlove, writer);
        }
        int rocket = obj.rocket;
        if (rocket != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rocket, writer);
        }
        int bomb = obj.bomb;
        if (bomb != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bomb, writer);
        }
        int discoBall = obj.discoBall;
        if (discoBall != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(discoBall, writer);
        }
        int extra5Moves = obj.extra5Moves;
        if (extra5Moves != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extra5Moves, writer);
        }
        int shuffle = obj.shuffle;
        if (shuffle != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shuffle, writer);
        }
        int userType = obj.userType;
        if (userType != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            // WriteInt32 uses plain varint encoding, so a negative value such as -1 takes ten
            // bytes on the wire. A small positive value takes one byte.
            ProtoWriter.WriteInt32(userType, writer);
        }
        int stars = obj.stars;
        if (stars != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stars, writer);
        }
        int life = obj.life;
        if (life != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(life, writer);
        }
        string lifeTime = obj.lifeTime;
        // lifeTime is skipped when it is null and also when it is empty, so both read back as
        // whatever default the type holds. A value such as "x" is written with tag 0x6A ((13 << 3)
        // | 2 for length-delimited), then its length, then its UTF-8 bytes.
        if (lifeTime != null && !(lifeTime == ""))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(lifeTime, writer);
        }
        int unlimitedLife = obj.unlimitedLife;
        if (unlimitedLife != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(unlimitedLife, writer);
        }
        int piggyBank = obj.piggyBank;
        if (piggyBank != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(piggyBank, writer);
        }
        // Unknown fields captured by the default branch of Read are written after the known
        // fields. A message that was read and then written again therefore keeps data this code
        // cannot interpret.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads InventoryMetaData field by field, in whatever order the fields arrive. If the same
    /// number appears twice, the later value overwrites the earlier one, following the usual
    /// protobuf rule for scalar fields.
    /// </summary>
    private static caravan.protobuf.messages.InventoryMetaData Read(caravan.protobuf.messages.InventoryMetaData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // The value is decoded as an int32 varint. This matches WriteInt32 in the
                    // Write overload, so negative counts round-trip.
                    int coins = reader.ReadInt32();
                    obj.coins = coins;
                    break;
                case 2:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int hammer = reader.ReadInt32();
                    obj.hammer = hammer;
                    break;
                case 3:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int anvil = reader.ReadInt32();
                    obj.anvil = anvil;
                    break;
                case 4:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int boxingGlove = reader.ReadInt32();
                    obj.boxingGlove = boxingGlove;
                    break;
                case 5:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int rocket = reader.ReadInt32();
                    obj.rocket = rocket;
                    break;
                case 6:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int bomb = reader.ReadInt32();
                    obj.bomb = bomb;
                    break;
                case 7:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int discoBall = reader.ReadInt32();
                    obj.discoBall = discoBall;
                    break;
                case 8:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int extra5Moves = reader.ReadInt32();
                    obj.extra5Moves = extra5Moves;
                    break;
                case 9:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int shuffle = reader.ReadInt32();
                    obj.shuffle = shuffle;
                    break;
                case 10:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int userType = reader.ReadInt32();
                    obj.userType = userType;
                    break;
                case 11:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int stars = reader.ReadInt32();
                    obj.stars = stars;
                    break;
                case 12:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int life = reader.ReadInt32();
                    obj.life = life;
                    break;
                case 13:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string lifeTime = reader.ReadString();
                    // The field is assigned only when ReadString returns non-null. A message
                    // without field 13 leaves lifeTime as the object already held it, which
                    // matters when an existing obj is passed in to be merged.
                    if (lifeTime != null)
                    {
                        obj.lifeTime = lifeTime;
                    }
                    break;
                case 14:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int unlimitedLife = reader.ReadInt32();
                    obj.unlimitedLife = unlimitedLife;
                    break;
                case 15:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int piggyBank = reader.ReadInt32();
                    obj.piggyBank = piggyBank;
                    break;
            }
        }
        // An empty InventoryMetaData payload still yields a fresh object with every count at 0.
        if (obj == null)
        {
            caravan.protobuf.messages.InventoryMetaData tmp = new caravan.protobuf.messages.InventoryMetaData();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes LifeSentMessage. facebookIds becomes repeated field 1, name is field 2, typeOfReq is
    /// field 3 and fromId is field 4.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LifeSentMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LifeSentMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LifeSentMessage), obj.GetType());
        List<string> list = obj.facebookIds;
        if (list != null)
        {
            // Each id is written as its own field-1 entry with its own header, not as one packed
            // block. A null list and an empty list both emit nothing, so the reader cannot tell
            // them apart.
            List<string>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        string name = obj.name;
        // name is written whenever it is non-null, including the empty string, which then goes out
        // as tag 0x12 followed by length 0. This differs from the empty-string skip used for
        // lifeTime.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int typeOfReq = obj.typeOfReq;
        // typeOfReq is written even when it is 0, unlike the ints in InventoryMetaData. A value of
        // 0 costs two bytes: tag 0x18, then 0x00.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(typeOfReq, writer);
        string fromId = obj.fromId;
        if (fromId != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(fromId, writer);
        }
        // Any extension data kept from an earlier Read of this message goes out after field 4.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads LifeSentMessage. Strings for fields 2 and 4 replace the current values only when
    /// non-null, and typeOfReq takes the last value seen.
    /// </summary>
    private static caravan.protobuf.messages.LifeSentMessage Read(caravan.protobuf.messages.LifeSentMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    List<string> list = obj.facebookIds;
                    if (list == null)
                    {
                        list = new List<string>();
                    }
                    // Consecutive field-1 entries are drained in one pass. Ids that are separated
                    // by other fields come back through the outer loop and reach this case again.
                    int field = reader.FieldNumber;
                    do
                    {
                        // Each entry is one length-delimited UTF-8 string, and entries are added
                        // in the order they occur on the wire.
                        list.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(field));
                    break;
                case 2:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        obj.name = name;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int typeOfReq = reader.ReadInt32();
                    obj.typeOfReq = typeOfReq;
                    break;
                case 4:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string fromId = reader.ReadString();
                    if (fromId != null)
                    {
                        obj.fromId = fromId;
                    }
                    break;
            }
        }
        // If the payload has no fields, an empty LifeSentMessage is still returned.
        if (obj == null)
        {
            caravan.protobuf.messages.LifeSentMessage tmp = new caravan.protobuf.messages.LifeSentMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes the single string field 1, linkTicket, when it is non-null. An empty string is still
    /// written, with length 0.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage), obj.GetType());
        string linkTicket = obj.linkTicket;
        if (linkTicket != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(linkTicket, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads linkTicket from field 1. Any other field number is kept as extension data.
    /// </summary>
    private static caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage Read(caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // A repeated field 1 leaves the last non-null string in place.
                    string linkTicket = reader.ReadString();
                    if (linkTicket != null)
                    {
                        obj.linkTicket = linkTicket;
                    }
                    break;
            }
        }
        if (obj == null)
        {
            caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceGenerateTicketResponseMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes LinkDeviceLoginMessage, which has the same layout as the ticket response: a single
    /// string in field 1 that is skipped only when it is null.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LinkDeviceLoginMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LinkDeviceLoginMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LinkDeviceLoginMessage), obj.GetType());
        string linkTicket = obj.linkTicket;
        if (linkTicket != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(linkTicket, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirror of the Write overload above: field 1 becomes linkTicket, anything else goes to
    /// extension data, and an empty payload yields an empty object.
    /// </summary>
    private static caravan.protobuf.messages.LinkDeviceLoginMessage Read(caravan.protobuf.messages.LinkDeviceLoginMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceLoginMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceLoginMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string linkTicket = reader.ReadString();
                    if (linkTicket != null)
                    {
                        obj.linkTicket = linkTicket;
                    }
                    break;
            }
        }
        if (obj == null)
        {
            caravan.protobuf.messages.LinkDeviceLoginMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes LinkDeviceLoginResponseMessage as one string, result, in field 1, written when it is
    /// non-null.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LinkDeviceLoginResponseMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LinkDeviceLoginResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LinkDeviceLoginResponseMessage), obj.GetType());
        string result = obj.result;
        if (result != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(result, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads result from field 1. Unknown fields are preserved as extension data for the matching
    /// Write.
    /// </summary>
    private static caravan.protobuf.messages.LinkDeviceLoginResponseMessage Read(caravan.protobuf.messages.LinkDeviceLoginResponseMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceLoginResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LinkDeviceLoginResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string result = reader.ReadString();
                    if (result != null)
                    {
                        obj.result = result;
                    }
                    break;
            }
        }
        if (obj == null)
        {
            caravan.protobuf.messages.LinkDeviceLoginResponseMessage tmp = new caravan.protobuf.messages.LinkDeviceLoginResponseMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes LoginMessage. autoLoginId (string) is field 1, cloudUserId (int64) is field 2 and
    /// cloudUserToken (string) is field 3.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LoginMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LoginMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LoginMessage), obj.GetType());
        string autoLoginId = obj.autoLoginId;
        // autoLoginId is skipped only when null, so an empty id is still sent. cloudUserToken, by
        // contrast, is skipped when empty too.
        if (autoLoginId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(autoLoginId, writer);
        }
        long cloudUserId = obj.cloudUserId;
        // A cloudUserId of 0L is omitted, and the reader then leaves its default. Any other value
        // goes out as an int64 varint under tag 0x10.
        if (cloudUserId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(cloudUserId, writer);
        }
        string cloudUserToken = obj.cloudUserToken;
        // Both null and "" skip field 3, so an empty token and a missing token look the same to
        // the receiver.
        if (cloudUserToken != null && !(cloudUserToken == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(cloudUserToken, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads LoginMessage. The int64 for field 2 is decoded with ReadInt64 to match WriteInt64, and
    /// the strings replace the current values only when non-null.
    /// </summary>
    private static caravan.protobuf.messages.LoginMessage Read(caravan.protobuf.messages.LoginMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginMessage tmp = new caravan.protobuf.messages.LoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginMessage tmp = new caravan.protobuf.messages.LoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string autoLoginId = reader.ReadString();
                    if (autoLoginId != null)
                    {
                        obj.autoLoginId = autoLoginId;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginMessage tmp = new caravan.protobuf.messages.LoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // ReadInt64 reads the full 64-bit varint. Reading this field with ReadInt32
                    // would cut off ids that do not fit in 32 bits.
                    long cloudUserId = reader.ReadInt64();
                    obj.cloudUserId = cloudUserId;
                    break;
                case 3:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginMessage tmp = new caravan.protobuf.messages.LoginMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    string cloudUserToken = reader.ReadString();
                    if (cloudUserToken != null)
                    {
                        obj.cloudUserToken = cloudUserToken;
                    }
                    break;
            }
        }
        if (obj == null)
        {
            caravan.protobuf.messages.LoginMessage tmp = new caravan.protobuf.messages.LoginMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes LoginResponseMessage. The nested UserMetaData goes in field 1, serverTime (int64) in
    /// field 2 and consentAccepted (int32) in field 3. The two numbers are omitted when they are 0.
    /// </summary>
    private static void Write(caravan.protobuf.messages.LoginResponseMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.LoginResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.LoginResponseMessage), obj.GetType());
        caravan.protobuf.messages.UserMetaData user = obj.user;
        if (user != null)
        {
            // The nested message uses the length-delimited wire type. StartSubItem leaves room for
            // the length prefix, the UserMetaData overload of Write fills in the body, and
            // EndSubItem goes back to write the final length.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(user, writer);
            Write(user, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(serverTime, writer);
        }
        int consentAccepted = obj.consentAccepted;
        if (consentAccepted != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(consentAccepted, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads LoginResponseMessage. Field 1 is decoded as a nested UserMetaData sub-item, and fields
    /// 2 and 3 are plain varints.
    /// </summary>
    private static caravan.protobuf.messages.LoginResponseMessage Read(caravan.protobuf.messages.LoginResponseMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginResponseMessage tmp = new caravan.protobuf.messages.LoginResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    {
                        if (obj == null)
                        {
                            caravan.protobuf.messages.LoginResponseMessage tmp = new caravan.protobuf.messages.LoginResponseMessage();
                            ProtoReader.NoteObject(tmp, reader);
                            obj = tmp;
                        }
                        // The current user is passed into the nested Read, so a second field-1
                        // occurrence, or a caller-supplied obj that already has a user, merges
                        // into that existing instance. A null user makes the nested Read create a
                        // new one.
                        caravan.protobuf.messages.UserMetaData user = obj.user;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        caravan.protobuf.messages.UserMetaData readUser = Read(user, reader);
                        ProtoReader.EndSubItem(token, reader);
                        caravan.protobuf.messages.UserMetaData newUser = readUser;
                        // The result replaces obj.user only when it is non-null, so the user
                        // already held is not dropped.
                        if (newUser != null)
                        {
                            obj.user = newUser;
                        }
                        break;
                    }
                case 2:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginResponseMessage tmp = new caravan.protobuf.messages.LoginResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    // serverTime is read as an int64 varint, matching WriteInt64 in the Write
                    // overload.
                    long serverTime = reader.ReadInt64();
                    obj.serverTime = serverTime;
                    break;
                case 3:
                    if (obj == null)
                    {
                        caravan.protobuf.messages.LoginResponseMessage tmp = new caravan.protobuf.messages.LoginResponseMessage();
                        ProtoReader.NoteObject(tmp, reader);
                        obj = tmp;
                    }
                    int consentAccepted = reader.ReadInt32();
                    obj.consentAccepted = consentAccepted;
                    break;
            }
        }
        // If the payload is empty, an empty LoginResponseMessage is returned, with a null user and
        // zero numbers.
        if (obj == null)
        {
            caravan.protobuf.messages.LoginResponseMessage tmp = new caravan.protobuf.messages.LoginResponseMessage();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
        }
        return obj;
    }

    /// <summary>
    /// Writes MarkStarChestResponseMessage as a single int32, result, in field 1.
    /// </summary>
    private static void Write(caravan.protobuf.messages.MarkStarChestResponseMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(caravan.protobuf.messages.MarkStarChestResponseMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(caravan.protobuf.messages.MarkStarChestResponseMessage), obj.GetType());
        int result = obj.result;
        // result is written unconditionally, so even a 0 result reaches the receiver as the two
        // bytes 0x08 0x00 rather than being left implicit.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        // Stored extension data follows field 1, as in the other Write overloads.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
