/*
 * Copies every file under a source folder, subfolders included, into a target folder on a worker
 * thread. It keeps each file's relative layout and raises ProgressChanged after each copy with the
 * file counts, the relative path and a percentage.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Model.Common.Entities;

namespace Zentato.Downloader.Installer.Application.Services;

public class InstallationService : IInstallationService
{
    private readonly string _sourcePath;

    public InstallationService(string sourcePath)
    {
        _sourcePath = sourcePath;
    }

    public event Action<InstallationProgressInfo> ProgressChanged;

    public Task InstallAsync(string targetPath, CancellationToken cancellationToken)
    {
        return Task.Run(() =>
        {
            // A missing source folder throws DirectoryNotFoundException here, which faults the
            // returned task; the wizard tests rely on that error reaching the screen and the log.
            var files = Directory.GetFiles(_sourcePath, "*", SearchOption.AllDirectories);
            // number is 1-based, so it is also the count of files done; with 2 files the events
            // report file 1 at 50 percent, then file 2 at 100.
            for (var number = 1; number <= files.Length; number++)
            {
                var relativePath = Path.GetRelativePath(_sourcePath, files[number - 1]);
                var destination = Path.Combine(targetPath, relativePath);
                // Parent folders must exist before File.Copy can write into them; folders that
                // already exist are left as they are.
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                // Overwrite is on, so installing over an existing copy replaces its files instead
                // of throwing.
                File.Copy(files[number - 1], destination, true);
                var progress = new InstallationProgressInfo(files.Length, number, relativePath);
                progress.SetPercentage(number, files.Length);
                // This runs on the worker thread, so handlers are called off the UI thread.
                ProgressChanged?.Invoke(progress);
            }
        }, cancellationToken);
    }
}
