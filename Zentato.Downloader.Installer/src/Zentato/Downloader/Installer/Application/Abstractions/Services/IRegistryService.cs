/*
 * Contract with no members, handed through the wizard's view models.
 */
namespace Zentato.Downloader.Installer.Application.Abstractions.Services;

public interface IRegistryService
{
}
