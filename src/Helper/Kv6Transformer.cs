using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace Prireto.Integration.NDOV.Helper;

/// <summary>
/// Reshapes KV6 position messages so every kind deserializes as one posinfo element type.
/// </summary>
public static class Kv6Transformer
{
    // XSLT: identity transform, but for children of <KV6posinfo> we
    // 1) rename the element to <posinfo>, 2) add <messagetype> with the original tag name.
    // The <posinfo> element keeps the msg namespace so the existing deserialization logic works.
    private static readonly XslCompiledTransform _xslt = Create();

    private static XslCompiledTransform Create()
    {
        // The compiled stylesheet is built once and shared; Transform may be called concurrently.
        var xslt = new XslCompiledTransform(false);
        using var stringReader = new StringReader(@"
<xsl:stylesheet version='1.0'
    xmlns:xsl='http://www.w3.org/1999/XSL/Transform'
    xmlns:msg='http://bison.connekt.nl/tmi8/kv6/msg'
    exclude-result-prefixes='msg'>

  <xsl:output method='xml' indent='no'/>

  <!-- Identity copy -->
  <xsl:template match='@*|node()'>
    <xsl:copy>
      <xsl:apply-templates select='@*|node()'/>
    </xsl:copy>
  </xsl:template>

  <!-- Inside KV6posinfo, rename first-level children to posinfo and add messagetype -->
  <xsl:template match='msg:KV6posinfo/*'>
    <posinfo xmlns='http://bison.connekt.nl/tmi8/kv6/msg'>
      <xsl:apply-templates select='@*|node()'/>
      <messagetype><xsl:value-of select='local-name()'/></messagetype>
    </posinfo>
  </xsl:template>

</xsl:stylesheet>");

        using var reader = XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
        xslt.Load(reader);
        return xslt;
    }

    /// <summary>
    /// Reads the whole input into memory before returning; the caller owns and should dispose the
    /// returned reader.
    /// </summary>
    public static XmlReader TransformKv6(Stream input)
    {
        // DTDs are refused on input, on the stylesheet and on the result.
        var settings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Prohibit,
            IgnoreWhitespace = true,
            ConformanceLevel = ConformanceLevel.Document
        };

        // Output to an in-memory stream so we can hand back a proper XmlReader
        var ms = new MemoryStream();

        using (var source = XmlReader.Create(input, settings))
        using (var resultWriter = XmlWriter.Create(ms, new XmlWriterSettings
               {
                   CloseOutput = false,
                   Encoding = new UTF8Encoding(false),
                   Indent = false,
                   ConformanceLevel = ConformanceLevel.Document
               }))
        {
            _xslt.Transform(source, null, resultWriter);
            // Flushes before the using block ends so all output is in the stream before it is
            // rewound.
            resultWriter.Flush();
        }

        // Rewinds so the returned reader starts at the beginning of the transformed document.
        ms.Position = 0;

        // Return a reader on the transformed result
        return XmlReader.Create(ms, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
    }
}
