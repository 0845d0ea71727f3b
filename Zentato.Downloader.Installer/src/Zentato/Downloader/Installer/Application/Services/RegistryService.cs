using Zentato.Downloader.Installer.Application.Abstractions.Services;

namespace Zentato.Downloader.Installer.Application.Services;

/// <summary>
/// Implementation of the registry contract that holds no state.
/// </summary>
public class RegistryService : IRegistryService
{
}
