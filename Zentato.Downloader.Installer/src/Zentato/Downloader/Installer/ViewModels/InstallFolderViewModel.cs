/*
 * Backs the folder-selection screen. It holds the chosen target path and offers an install command
 * and a back command built over the same store and services.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Commands;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

public class InstallFolderViewModel : ViewModelBase
{
    private string _targetPath;

    public InstallFolderViewModel(
        NavigationStore navigationStore,
        IInstallationService installationService,
        IRegistryService registryService,
        ILoggerService loggerService)
    {
        InstallCommand = new InstallCommand(installationService, navigationStore, registryService, loggerService, this);
        // This captures the store's current screen at construction, before this view model
        // replaces it, so Back returns to the exact screen that opened this one.
        BackCommand = new NavigateBackCommand(navigationStore, navigationStore.CurrentViewModel);
    }

    public CommandBase InstallCommand { get; }
    public CommandBase BackCommand { get; }

    public string TargetPath
    {
        get => _targetPath;
        set
        {
            _targetPath = value;
            OnPropertyChanged(nameof(TargetPath));
            // The install command is told to recheck; the tests expect it disabled with no path
            // and enabled once a path is set.
            InstallCommand.OnCanExecuteChanged();
        }
    }
}
