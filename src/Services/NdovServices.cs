/*
 * Decodes gzip-compressed NetMQ messages into feed objects and downloads NeTEx timetables from a
 * web directory listing. ParseMessage is the shared decoding step for both feed parsers: it
 * decompresses the second message frame and can first copy the result to a file. ParseBisonFeed
 * reads that stream as XML, with an extra transform for KV6, while ParseTurboFeed reads it as CSV.
 * LoadTimeTablesAsync scrapes the listing for .xml.gz links, reads concession and dates from each
 * file name, picks one file per concession, then downloads and deserializes each. Settings, HTTP
 * client and logger are fetched once in the constructor and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Prireto.Common.Core.Extensions;
using Prireto.Common.Core.Utils;
using Prireto.Integration.NDOV.Domain;
using Prireto.Integration.NDOV.Domain.TimeTable;
using Prireto.Integration.NDOV.Extensions;
using Prireto.Integration.NDOV.Helper;
using Prireto.Integration.NDOV.Interfaces;
using Prireto.Integration.NDOV.Model.Csv;
using Prireto.Integration.NDOV.Model.Enumerations;
using Prireto.Integration.NDOV.Model.Xml;
using Microsoft.Extensions.Logging;
using NetMQ;

namespace Prireto.Integration.NDOV.Services
{
    public partial class NdovServices : INdovServices
    {
        private readonly NdovServicesSettings _servicesSettings;
        private readonly HttpClient _httpClient;
        private readonly ILogger<NdovServices> _logger;

        public NdovServices(
            IHttpClientFactory httpClientFactory,
            ILoggerFactory loggerFactory,
            INdovServicesSettingsProvider servicesSettingsProvider)
        {
            _servicesSettings = servicesSettingsProvider.Get();
            _httpClient = httpClientFactory.CreateClient();
            _logger = loggerFactory.CreateLogger<NdovServices>();
        }
        
        /// <summary>
        /// Matches names of the form NeTEx_OPERATOR_CONCESSION_yyyyMMdd_[yyyy-MM-dd_]rest.xml.gz,
        /// where the valid-from date is optional. The pattern is not anchored, so it also matches
        /// when the href carries a leading path.
        /// </summary>
        [GeneratedRegex(@"NeTEx_(?<operator>[A-Z]+)_(?<concession>[A-Z0-9-]+)_(?<publish>\d{8})_(?:(?<validFrom>\d{4}-\d{2}-\d{2})_)?[^""]+\.xml\.gz", RegexOptions.Compiled)]
        private static partial Regex NetexRegex();

        public BisonFeed ParseBisonFeed(NetMQMessage message, BisonModelType modelType, string caller = "", bool saveFile = false, string outputFile = "")
        {
            // Disposing here closes the decompressed stream once deserialization is finished. For
            // KV6 the transformed stream is what gets deserialized.
            using var xmlStream = ParseMessage(message, caller, saveFile, outputFile);

            if (modelType == BisonModelType.Kv6)
            {
                using var transformedStream = Kv6Transformer.TransformKv6(xmlStream);
                return transformedStream.DeserializeXmlObject<BisonFeed>();
            }
            
            return xmlStream.DeserializeXmlObject<BisonFeed>();
        }
        
        public TurboFeed ParseTurboFeed(NetMQMessage message, string caller = "")
        {
            var csvStream = ParseMessage(message, caller);

            var reader = new TurboReader<TurboFeed>();
            return reader.Read(csvStream);
        }

        private Stream ParseMessage(NetMQMessage message, string caller = "", bool saveFile = false, string outputFile = "")
        {
            try
            {
                // Only frame index 1 is read as the gzip payload, and frame 0 is ignored.
                var memoryStream = new MemoryStream(message[1].Buffer, writable: false);
                var gzipStream = new GZipStream(memoryStream, CompressionMode.Decompress);
                
                // Without a save target the gzip stream is returned undecompressed and the caller
                // owns it. Decompression errors then surface when the caller reads, outside the
                // catch below.
                if (!saveFile || string.IsNullOrEmpty(outputFile))
                {
                    return gzipStream;
                }
                
                // Decompresses everything into memory so the same bytes can be written to disk and
                // also returned, since a GZipStream cannot be rewound.
                using var saveMemoryStream = new MemoryStream();
                gzipStream.CopyTo(saveMemoryStream);
                var fileBytes = saveMemoryStream.ToArray();
                
                FileHelper.EnsureDirectoryExistsForFile(outputFile);
                File.WriteAllBytes(outputFile, fileBytes);

                gzipStream.Dispose();
                // The caller gets a fresh read-only stream over the bytes that were saved,
                // positioned at the start.
                return new MemoryStream(fileBytes, writable: false);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error on parsing the message with exception: [{exceptionMessage}]", e.Message);
                
                // The caller receives a plain Exception that carries only the original message
                // text.
                throw new Exception($"Error on parsing the message with exception: {e.Message}");
            }
        }

        public async Task<IList<PublicationDelivery>> LoadTimeTablesAsync(CancellationToken cancellationToken = default)
        {
            var stopwatch = Stopwatch.StartNew();

            // File hrefs are appended to this base later, so the links are treated as relative to
            // the operator's directory.
            var baseUrl = _servicesSettings.TimetableUrl + "/" + _servicesSettings.OperatorKey.ToLowerInvariant() + "/";

            var html = await _httpClient.GetStringAsync(baseUrl, cancellationToken);

            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);

            // HtmlAgilityPack's SelectNodes returns null when nothing matches, hence the fallback
            // to an empty sequence. The suffix check ignores case.
            var links = (htmlDocument.DocumentNode.SelectNodes("//a[@href]") ?? Enumerable.Empty<HtmlNode>())
                .Select(n => n.GetAttributeValue("href", ""))
                .Where(h => h.EndsWith(".xml.gz", StringComparison.OrdinalIgnoreCase))
                .ToList();

            if (links.Count == 0)
            {
                _logger.LogWarning("No NeTEx files found at [{url}]", baseUrl);
                return new List<PublicationDelivery>();
            }

            // Links that do not match the name pattern become null and are filtered out. When a
            // name has no valid-from date, the publish date is used in its place.
            var candidates = links
                .Select(link =>
                {
                    var regexMatch = NetexRegex().Match(link);
                    if (!regexMatch.Success)
                    {
                        return null;
                    }
                    
                    var publish = regexMatch.Groups["publish"].Value.ConvertToDateTime("yyyyMMdd");
                    var validFrom = regexMatch.Groups["validFrom"].Success
                        ? regexMatch.Groups["validFrom"].Value.ConvertToDateTime("yyyy-MM-dd")
                        : publish;

                    return new
                    {
                        File = link,
                        Concession = regexMatch.Groups["concession"].Value,
                        PublishDate = publish,
                        ValidFrom = validFrom
                    };
                })
                .Where(x => x != null)!
                .ToList();

            var today = DateTime.Today;

            var selected = candidates
                .GroupBy(x => x.Concession)
                .Select(g =>
                {
                    // For each concession, takes the timetable with the latest ValidFrom that is
                    // not after today, and breaks ties by the newest publish date. For example,
                    // with files valid from ten days ago, two days ago and five days ahead, the
                    // one from two days ago is chosen.
                    var active = g
                        .Where(x => x.ValidFrom <= today)
                        .OrderByDescending(x => x.ValidFrom)
                        .ThenByDescending(x => x.PublishDate)
                        .FirstOrDefault();

                    if (active != null)
                    {
                        return active;
                    }

                    // Reached only when every file of the concession starts in the future, so the
                    // earliest one is used. First cannot fail here because a group is never empty.
                    var upcoming = g
                        .OrderBy(x => x.ValidFrom)
                        .ThenByDescending(x => x.PublishDate)
                        .First();

                    _logger.LogWarning("NdovServices.LoadTimeTablesAsync - no timetable of concession [{concession}] is valid yet, using the first upcoming [{file}]", upcoming.Concession, upcoming.File);

                    return upcoming;
                })
                .ToList();

            var results = new List<PublicationDelivery>();

            foreach (var file in selected)
            {
                var url = baseUrl + file.File;

                _logger.LogInformation("Downloading concession [{concession}] timetable [{url}]", file.Concession, url);

                // ResponseHeadersRead lets the body be streamed into decompression instead of
                // being buffered whole. Network exceptions here and in GetStringAsync are not
                // caught, so they end the entire load.
                using var response = await _httpClient.GetAsync(
                    url,
                    HttpCompletionOption.ResponseHeadersRead,
                    cancellationToken);

                if (!response.IsSuccessStatusCode)
                {
                    _logger.LogWarning(
                        "Failed to download {url}: {code} {reason}",
                        url,
                        (int)response.StatusCode,
                        response.ReasonPhrase);
                    // A failed download skips only this concession, and the loop goes on to the
                    // others.
                    continue;
                }

                await using var compressedStream = await response.Content.ReadAsStreamAsync(cancellationToken);
                await using var gzipStream = new GZipStream(compressedStream, CompressionMode.Decompress);

                try
                {
                    // Deserializes straight from the network stream through gzip, without a
                    // temporary file.
                    var timeTable = gzipStream.DeserializeXmlObject<PublicationDelivery>();

                    if (timeTable != null)
                    {
                        var published = timeTable.DataObjects.CompositeFrame.Concession; 
                        // A mismatch is only logged. The concession taken from the file name is
                        // kept on the result either way.
                        if (!string.Equals(published, file.Concession, StringComparison.OrdinalIgnoreCase))
                        {
                            _logger.LogWarning("NdovServices.LoadTimeTablesAsync - concession [{concession}] taken from the file name does not match the CompositeFrame id [{published}] for [{url}]", file.Concession, published, url);
                        }
                        
                        timeTable.Concession = file.Concession;
                        results.Add(timeTable);
                    }
                }
                catch (Exception ex)
                {
                    // A file that fails to deserialize is skipped, so the results can hold fewer
                    // entries than there are concessions selected.
                    _logger.LogError(ex, "Failed to deserialize NeTEx file {url}", url);
                }
            }

            stopwatch.Stop();

            _logger.LogDebug("Finished timetable load in [{elapsed}] ms", stopwatch.ElapsedMilliseconds);

            return results;
        }
    }
}
