/*
 * Drives the installer wizard end to end in a fresh temp folder, which is deleted on dispose. The
 * tests move from the welcome screen to the folder screen, install from real files, and run
 * uninstall twice. Screens are watched through the shared store's PropertyChanged, and the async
 * commands are awaited through ExecuteAsync so the asserts run after the work ends.
 */
using Xunit;
using Zentato.Downloader.Installer.Application.Services;
using Zentato.Downloader.Installer.Commands;
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Installer.Tests;

public class WizardTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder and store.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory().FullName;
    private readonly NavigationStore _store = new();

    public void Dispose() => Directory.Delete(_folder, true);

    private InstallFolderViewModel StartAndPressNext(string sourcePath)
    {
        // The log is placed inside the temp folder, so tests can read it and it is removed along
        // with the folder.
        new LoadWelcomeCommand(_store, new InstallationService(sourcePath), new RegistryService(), new LoggerService(_folder + "/Setup.log")).Execute(null);
        ((WelcomeViewModel)_store.CurrentViewModel).NextCommand.Execute(null);
        return (InstallFolderViewModel)_store.CurrentViewModel;
    }

    [Fact]
    public void BackReturnsToTheSameWelcomeScreen()
    {
        ViewModelBase welcome = null;
        // ??= keeps only the first screen published, the welcome screen, and ignores later
        // navigations.
        _store.PropertyChanged += (_, _) => welcome ??= _store.CurrentViewModel;
        StartAndPressNext(_folder).BackCommand.Execute(null);
        Assert.Same(welcome, _store.CurrentViewModel);
    }

    [Fact]
    public async Task InstallCopiesEveryFileWithProgressAndEndsOnTheShortcutScreen()
    {
        Directory.CreateDirectory(_folder + "/source/sub");
        File.WriteAllText(_folder + "/source/a", "a");
        File.WriteAllText(_folder + "/source/sub/b", "b");
        var installFolder = StartAndPressNext(_folder + "/source");
        // The cast reaches ExecuteAsync, since InstallCommand is typed as CommandBase and its
        // Execute cannot be awaited.
        var install = (AsyncCommandBase)installFolder.InstallCommand;
        Assert.False(install.CanExecute(null));
        var enabled = false;
        // This records the command's answer when it signals a change, which proves the TargetPath
        // setter raises that signal.
        install.CanExecuteChanged += (_, _) => enabled = install.CanExecute(null);
        installFolder.TargetPath = _folder + "/target";
        Assert.True(enabled);
        CopyFilesViewModel copyFiles = null;
        // The copy screen is caught as it passes, because by the end the store has moved on to the
        // shortcut screen.
        _store.PropertyChanged += (_, _) => copyFiles ??= _store.CurrentViewModel as CopyFilesViewModel;

        await install.ExecuteAsync(null);

        Assert.Equal("ab", File.ReadAllText(_folder + "/target/a") + File.ReadAllText(_folder + "/target/sub/b"));
        // With two files copied, the last event reports file 2 at 100 percent.
        Assert.Equal((2, 100), (copyFiles.Progress.CurrentFileNumber, copyFiles.Progress.Percentage));
        Assert.Equal(_folder + "/target", ((CreateShortcutViewModel)_store.CurrentViewModel).TargetPath);
    }

    [Fact]
    public async Task InstallFromAMissingSourceShowsAndLogsTheError()
    {
        var installFolder = StartAndPressNext(_folder + "/missing");
        installFolder.TargetPath = _folder + "/target";

        await ((AsyncCommandBase)installFolder.InstallCommand).ExecuteAsync(null);

        var message = ((ErrorMessageViewModel)_store.CurrentViewModel).Message;
        Assert.Contains("missing", message);
        // The log holds the exception's ToString, which starts with the type name, a colon and the
        // message, so the screen must show that same message.
        Assert.Contains("DirectoryNotFoundException: " + message, File.ReadAllText(_folder + "/Setup.log"));
    }

    [Fact]
    public async Task UninstallRemovesTheFolderThenFailsWhenItIsGone()
    {
        Directory.CreateDirectory(_folder + "/installed/sub");
        var uninstall = new UninstallCommand(_store, new UninstallationService(_folder + "/installed"), new LoggerService(_folder + "/Setup.log"));

        await uninstall.ExecuteAsync(null);
        Assert.False(Directory.Exists(_folder + "/installed"));
        Assert.IsType<EndUninstallViewModel>(_store.CurrentViewModel);

        // The folder is already gone, so the delete throws and the command must show the error
        // screen instead.
        await uninstall.ExecuteAsync(null);
        Assert.IsType<ErrorMessageViewModel>(_store.CurrentViewModel);
    }
}
