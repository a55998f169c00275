using System;
using System.IO;
using Xunit;

// Writes and reads through BackendSerializer the way a user of the library calls it.
static class Wire
{
    static readonly BackendSerializer Serializer = new BackendSerializer();

    public static byte[] Write(object value)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, value);
        return stream.ToArray();
    }

    public static object Read(byte[] bytes, Type type, object into = null) =>
        Serializer.Deserialize(new MemoryStream(bytes), into, type);

    public static T Read<T>(byte[] bytes) => (T)Read(bytes, typeof(T));

    // Each message, written alone, reads back as the same type with the same values.
    public static void AssertRoundTrips(params object[] messages)
    {
        foreach (var message in messages)
        {
            var back = Read(Write(message), message.GetType());
            Assert.IsType(message.GetType(), back);
            Assert.Equivalent(message, back, strict: true);
        }
    }
}
