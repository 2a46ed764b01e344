// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Serialization;

namespace Prireto.Common.Core.Extensions;

public static class XmlExtensions
{
    private static readonly ConcurrentDictionary<(Type Type, string Name, string Namespace), XmlSerializer> Serializers = new();

    public static T DeserializeXmlObject<T>(this Stream stream)
    {
        using var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
        return reader.DeserializeXmlObject<T>();
    }

    /// <summary>
    /// Takes the root name and namespace from the document itself; that namespace is the default
    /// for every member that names none.
    /// </summary>
    public static T DeserializeXmlObject<T>(this XmlReader reader)
    {
        reader.MoveToContent();
        var serializer = Serializers.GetOrAdd((typeof(T), reader.LocalName, reader.NamespaceURI), key =>
            new XmlSerializer(key.Type, null, Type.EmptyTypes, new XmlRootAttribute(key.Name) { Namespace = key.Namespace }, key.Namespace));
        return (T)serializer.Deserialize(reader)!;
    }
}
