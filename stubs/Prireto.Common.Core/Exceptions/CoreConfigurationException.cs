// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
namespace Prireto.Common.Core.Exceptions;

public class CoreConfigurationException(string message) : Exception(message);
