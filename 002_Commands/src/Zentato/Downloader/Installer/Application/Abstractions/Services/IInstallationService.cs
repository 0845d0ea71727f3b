namespace Zentato.Downloader.Installer.Application.Abstractions.Services;

public interface IInstallationService
{
    Task InstallAsync(string targetPath, CancellationToken cancellationToken);
}
