/*
 * Contract for removing an installation in one synchronous call.
 */
namespace Zentato.Downloader.Installer.Application.Abstractions.Services;

public interface IUninstallationService
{
    void ExecuteUninstall();
}
