using System.IO.Compression;
using System.Net;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using NetMQ;
using Prireto.Integration.NDOV.Services;

namespace Prireto.Integration.NDOV.Tests;

/// <summary>
/// Joins NdovServices as a caller does, with the test's appsettings.json and an HTTP handler.
/// </summary>
internal static class TestServices
{
    public static NdovServices Create(HttpMessageHandler? handler = null, ILoggerFactory? loggerFactory = null)
    {
        return new NdovServices(new HandlerFactory(handler ?? new HttpClientHandler()), loggerFactory ?? NullLoggerFactory.Instance,
            new NdovServicesSettingsProvider(NullLoggerFactory.Instance));
    }

    public static byte[] Gzip(byte[] bytes)
    {
        using var output = new MemoryStream();
        using (var gzip = new GZipStream(output, CompressionMode.Compress))
            gzip.Write(bytes);
        return output.ToArray();
    }

    /// <summary>
    /// A message as the feed sends it: frame 0 the topic, frame 1 the gzipped file.
    /// </summary>
    public static NetMQMessage Message(string topic, string dataFile)
    {
        return Message(topic, Gzip(File.ReadAllBytes(Path.Combine("Data", dataFile))));
    }

    public static NetMQMessage Message(string topic, byte[] payload)
    {
        var message = new NetMQMessage();
        message.Append(topic);
        message.Append(payload);
        return message;
    }

    private class HandlerFactory(HttpMessageHandler handler) : IHttpClientFactory
    {
        public HttpClient CreateClient(string name) => new(handler, disposeHandler: false);
    }

    /// <summary>
    /// Serves an HTTP folder from memory, keyed by path; any other path gives 404.
    /// </summary>
    public class FolderHandler : HttpMessageHandler
    {
        public Dictionary<string, byte[]> Files { get; } = new();
        public List<string> Requested { get; } = new();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var path = request.RequestUri!.AbsolutePath;
            Requested.Add(path);
            return Task.FromResult(Files.TryGetValue(path, out var body)
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(body) }
                : new HttpResponseMessage(HttpStatusCode.NotFound));
        }
    }
}
