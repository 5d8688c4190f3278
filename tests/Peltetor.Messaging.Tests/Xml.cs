using System.Xml.Serialization;

namespace Peltetor.Messaging.Tests;

static class Xml
{
    // Writes a message as a service puts it on its queue, typed as T, and reads it back.
    public static T RoundTrip<T>(T message) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(Write(message)))!;

    /// <summary>
    /// Uses the static type T, so a subclass is written only when T's declaration lists it.
    /// </summary>
    public static string Write<T>(T message)
    {
        var writer = new StringWriter();
        new XmlSerializer(typeof(T)).Serialize(writer, message);
        return writer.ToString();
    }
}
