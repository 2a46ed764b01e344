/*
 * Source system codes, written as uppercase XmlEnum text: VEHICLE or SERVER.
 */
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum SourceSystemIndicator
{
    [XmlEnum("VEHICLE")]
    Vehicle,

    [XmlEnum("SERVER")]
    Server
}
