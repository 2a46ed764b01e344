/*
 * Declares the service contract: parse a NetMQ message as a KV6 or KV15 feed, optionally saving
 * it, parse a turbo message into its CSV models, and load timetables asynchronously.
 */
using NetMQ;
using Prireto.Integration.NDOV.Domain.TimeTable;
using Prireto.Integration.NDOV.Model.Csv;
using Prireto.Integration.NDOV.Model.Enumerations;
using Prireto.Integration.NDOV.Model.Xml;

namespace Prireto.Integration.NDOV.Interfaces;

public interface INdovServices
{
    BisonFeed ParseBisonFeed(NetMQMessage message, BisonModelType modelType, string caller = "", bool saveFile = false, string outputFile = "");

    TurboFeed ParseTurboFeed(NetMQMessage message, string caller = "");

    Task<IList<PublicationDelivery>> LoadTimeTablesAsync(CancellationToken cancellationToken = default);
}
