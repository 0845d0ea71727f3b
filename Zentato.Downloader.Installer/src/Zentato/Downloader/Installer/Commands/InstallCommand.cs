/*
 * Runs the installation into the folder picked on the install-folder screen and moves the wizard
 * through its screens as the work proceeds. The copy-files screen is shown first. The install is
 * then awaited, and on success the shortcut screen takes over with the same target path. Any
 * exception is logged and replaced by an error screen. Whether the command can run depends only on
 * that folder path being non-empty.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Commands;

public class InstallCommand : AsyncCommandBase
{
    private readonly IInstallationService _installationService;
    private readonly NavigationStore _navigationStore;
    private readonly IRegistryService _registryService;
    private readonly ILoggerService _loggerService;
    private readonly InstallFolderViewModel _installFolderViewModel;

    public InstallCommand(
        IInstallationService installationService,
        NavigationStore navigationStore,
        IRegistryService registryService,
        ILoggerService loggerService,
        InstallFolderViewModel installFolderViewModel)
    {
        _installationService = installationService;
        _navigationStore = navigationStore;
        _registryService = registryService;
        _loggerService = loggerService;
        _installFolderViewModel = installFolderViewModel;
    }

    public async override Task ExecuteAsync(object parameter)
    {
        var cancellationTokenSource = new CancellationTokenSource();

        // Switching screens before the await means this screen is current for the whole time
        // InstallAsync runs, and it is given the same installation service that does the work.
        _navigationStore.CurrentViewModel = new CopyFilesViewModel(
            _navigationStore,
            _installationService);

        try
        {
            // TargetPath is read when the command executes, so a folder changed after construction
            // is still honoured.
            await _installationService.InstallAsync(_installFolderViewModel.TargetPath, cancellationTokenSource.Token);

            _navigationStore.CurrentViewModel = new CreateShortcutViewModel(
                _navigationStore,
                _registryService,
                _installFolderViewModel.TargetPath,
                _loggerService);
        }
        catch (Exception ex)
        {
            _loggerService.LogError(ex);
            // Only the exception message reaches the screen; the full exception goes to the logger
            // first.
            _navigationStore.CurrentViewModel = new ErrorMessageViewModel(ex.Message);
        }
    }

    public override bool CanExecute(object parameter)
    {
        // A null or empty path disables the command, but any other string, including whitespace,
        // enables it.
        return !string.IsNullOrEmpty(_installFolderViewModel.TargetPath);
    }
}
