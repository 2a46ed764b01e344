/*
 * Empty base that marks the CSV row types TurboReader's generic parse and add methods accept.
 */
using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;

namespace Prireto.Integration.NDOV.Model.Csv;

public abstract class TurboModel
{

}
