/*
 * Exposes the latest installation progress to the copy screen by listening to the installation
 * service's event.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Model.Common.Entities;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

public class CopyFilesViewModel : ViewModelBase
{
    public CopyFilesViewModel(NavigationStore navigationStore, IInstallationService installationService)
    {
        installationService.ProgressChanged += progress =>
        {
            // Each event replaces Progress and then announces the change, so a binding only ever
            // sees the newest step.
            Progress = progress;
            OnPropertyChanged(nameof(Progress));
        };
    }

    public InstallationProgressInfo Progress { get; private set; }
}
