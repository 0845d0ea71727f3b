/*
 * Contract for copying the program's files to a target folder and reporting progress through an
 * event after each step.
 */
using Zentato.Downloader.Installer.Model.Common.Entities;

namespace Zentato.Downloader.Installer.Application.Abstractions.Services;

public interface IInstallationService
{
    event Action<InstallationProgressInfo> ProgressChanged;

    Task InstallAsync(string targetPath, CancellationToken cancellationToken);
}
